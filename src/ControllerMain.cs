/*
 * Coordinates the hash form with a HashWorker. Form events fill one shared HashTask, and each
 * accepted value is echoed back to the form. Once the input file, output directory and hash type
 * are all set, the screen switches to Ready. Clicking Hash File marks the screen Running and runs
 * the worker on a new thread with that same HashTask. The worker's progress and completion
 * callbacks go to the form, whose SetProgress, SetMessage and SetScreenStatus move themselves onto
 * the UI thread.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Aldevik.Apps.HashTool
{
    public class ControllerMain
    {
        private frmMain form;
        /// <summary>
        /// The selection handlers fill this single task instance, and it is handed by reference to
        /// the worker thread. User input is disabled while Running, so it is not edited mid-run.
        /// </summary>
        private HashTask taskDescription;
        private HashWorker worker;

        public ControllerMain(frmMain form)
        {
            this.form = form;

            // wire events from UI
            this.form.OnInputFileSelected += InputFileSelected;
            this.form.OnOutputDirectorySelected += OutputDirectorySelected;
            this.form.OnHashTypeSelected += HashTypeSelected;
            this.form.OnHashFileClicked += HashFileClicked;

            taskDescription = new HashTask();

            worker = new HashWorker();
            worker.OnProgress += worker_OnProgress;
            worker.OnComplete += worker_OnComplete;
        }

        void worker_OnProgress(int progressPercentage)
        {
            form.SetProgress(progressPercentage);
        }

        void worker_OnComplete(string taskResult)
        {
            // A null or empty result means success; any other text is shown as the error message.
            // The message is set before the status, so the two queued BeginInvoke calls apply in
            // that order.
            if (String.IsNullOrEmpty(taskResult))
            {
                form.SetMessage("Completed");
                form.SetScreenStatus(ScreenStatus.Complete);
            }
            else
            {
                form.SetMessage(taskResult);
                form.SetScreenStatus(ScreenStatus.Error);
            }
        }

        public void InputFileSelected(string file)
        {
            Trace.WriteLine(String.Format("Input file: {0}", file));
            if (CheckInputFile(file))
            {
                taskDescription.InputFile = file;
                form.SetInputFile(file);
                CheckReadyToProcess();
            }
        }

        public void OutputDirectorySelected(string path)
        {
            Trace.WriteLine(String.Format("Output file directory: {0}", path));
            if (CheckOutputDirectory(path))
            {
                taskDescription.OutputDirectory = path;
                form.SetOutputDirectory(path);
                CheckReadyToProcess();
            }
        }

        public void HashTypeSelected(HashType hashType)
        {
            Trace.WriteLine(String.Format("Hash type: {0}", hashType));
            taskDescription.HashType = hashType;
            form.SetHashType(hashType);
            CheckReadyToProcess();
        }

        private bool CheckInputFile(string file)
        {
            if (String.IsNullOrEmpty(file))
            {
                return false;
            }

            // GetFileName returns an empty string for a path ending in a separator, e.g.
            // "C:\data\" gives "".
            if (String.IsNullOrEmpty(Path.GetFileName(file)))
            {
                form.SetMessage("Invalid file name");
                form.SetScreenStatus(ScreenStatus.Error);
                return false;
            }

            if (!File.Exists(file))
            {
                form.SetMessage(String.Format("File does not exists. {0}", Path.GetFileName(file)));
                form.SetScreenStatus(ScreenStatus.Error);
                return false;
            }

            return true;
        }

        private bool CheckOutputDirectory(string path)
        {
            if (String.IsNullOrEmpty(path))
            {
                return false;
            }

            if (!Directory.Exists(path))
            {
                form.SetMessage(String.Format("Directory does not exists. {0}", path));
                form.SetScreenStatus(ScreenStatus.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sets Ready only when all three values are present. If any is missing, the screen status
        /// is left as it is, so an earlier Error stays visible.
        /// </summary>
        private bool CheckReadyToProcess()
        {
            if (String.IsNullOrEmpty(taskDescription.InputFile))
            {
                return false;
            }
            else if (String.IsNullOrEmpty(taskDescription.OutputDirectory))
            {
                return false;
            }
            else if (taskDescription.HashType == HashType.Unknown)
            {
                return false;
            }
            else
            {
                form.SetScreenStatus(ScreenStatus.Ready);
                return true;
            }
        }

        public void HashFileClicked()
        {
            try
            {
                // Called on the UI thread, so this applies at once and disables the inputs before
                // the worker starts.
                form.SetScreenStatus(ScreenStatus.Running);

                Thread t = new Thread(delegate()
                {
                    worker.ValidateAndHash(taskDescription);
                });

                t.Start();

            }
            catch (Exception ex)
            {
                // Only the status change and the thread start are inside the try. Exceptions
                // thrown by ValidateAndHash occur on the new thread and are not caught here.
                Trace.WriteLine(ex.Message + ex.StackTrace);
                form.SetScreenStatus(ScreenStatus.Error);
            }
            
        }
    }
}
