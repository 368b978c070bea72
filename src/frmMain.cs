/*
 * Main window that raises events for the file, folder and hash type choices and for the Hash File
 * click, and exposes setters the controller uses to show state. SetScreenStatus maps each
 * ScreenStatus to the visibility, colour and enabled state of the message label, progress bar and
 * buttons. SetScreenStatus, SetMessage and SetProgress may be called from a worker thread and
 * re-post themselves through BeginInvoke. The other setters touch controls directly and expect the
 * UI thread.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Aldevik.Apps.HashTool
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// These are raised with Invoke, which throws if no handler is attached, so a controller
        /// must subscribe before the user can click.
        /// </summary>
        public event InputFileSelectedHandler OnInputFileSelected;
        public event OutputDirectorySelectedHandler OnOutputDirectorySelected;
        public event HashTypeSelectedHandler OnHashTypeSelected;
        public event HashFileClickedHandler OnHashFileClicked;


        public frmMain()
        {
            InitializeComponent();

            InitializeScreen();
        }

        private void InitializeScreen()
        {
            SetScreenStatus(ScreenStatus.Init);
        }

        private void AllowUserInput(bool enabled)
        {
            btnSelectSourceFile.Enabled = enabled;
            btnSelectOutputFile.Enabled = enabled;
            cbHashMethod.Enabled = enabled;
        }

        public void SetScreenStatus(ScreenStatus status)
        {
            // Off the UI thread, the call is queued with BeginInvoke and returns before the
            // controls change.
            if (InvokeRequired)
            {
                BeginInvoke(new Action<ScreenStatus>(SetScreenStatus), status);
                return;
            }

            switch(status)
            {
                // Init leaves Hash File disabled until the controller reports Ready.
                case ScreenStatus.Init:
                    lblMessage.Visible = false;
                    progressBar.Visible = false;
                    btnHashFile.Enabled = false;
                    AllowUserInput(true);
                    break;

                case ScreenStatus.Ready:
                    lblMessage.Visible = false;
                    progressBar.Visible = false;
                    btnHashFile.BackColor = Color.DodgerBlue;
                    btnHashFile.Enabled = true;
                    AllowUserInput(true);
                    break;

                // While Running, every input control and Hash File are disabled, so the shared
                // task cannot change mid-run.
                case ScreenStatus.Running:
                    lblMessage.Visible = false;
                    progressBar.Visible = true;
                    btnHashFile.BackColor = BackColor;
                    btnHashFile.Enabled = false;
                    AllowUserInput(false);
                    break;

                // Complete and Error differ only in the message background: the form colour versus
                // pink.
                case ScreenStatus.Complete:
                    lblMessage.Visible = true;
                    lblMessage.BackColor = BackColor;
                    progressBar.Visible = false;
                    btnHashFile.BackColor = Color.DodgerBlue;
                    btnHashFile.Enabled = true;
                    AllowUserInput(true);
                    break;

                case ScreenStatus.Error:
                    lblMessage.Visible = true;
                    lblMessage.BackColor = Color.Pink;
                    progressBar.Visible = false;
                    btnHashFile.BackColor = Color.DodgerBlue;
                    btnHashFile.Enabled = true;
                    AllowUserInput(true);
                    break;
            }
        }

        public void SetMessage(String message)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<String>(SetMessage), message);
                return;
            }

            lblMessage.Text = message;
        }

        public void SetHashType(HashType hashType)
        {
            // The items are the strings "MD5" and "SHA256", matched by enum name. When the user
            // picked the item, the index is already set, so SelectedIndexChanged does not fire
            // again and the round trip through the controller ends.
            cbHashMethod.SelectedItem = hashType.ToString();
        }

        public void SetInputFile(string file)
        {
            btnSelectSourceFile.Text = "    " + Path.GetFileName(file);
            btnSelectSourceFile.BackColor = Color.LightGray;
            btnSelectSourceFile.ForeColor = Color.DodgerBlue;
            btnSelectSourceFile.Image = Aldevik.Apps.HashTool.Properties.Resources.fileIco;
            btnSelectSourceFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSelectSourceFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        }

        public void SetOutputDirectory(string path)
        {
            btnSelectOutputFile.Text = "    " + path;
        }

        public void SetProgress(int percentage)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<int>(SetProgress), percentage);
                return;
            }

            // The value must lie within the bar's Minimum and Maximum, 0 to 100 unless changed, or
            // the setter throws.
            progressBar.Value = percentage;
        }

        private void btnSelectSourceFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.InitialDirectory = "c:\\";
                openFileDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                // FilterIndex is 1-based, so 2 preselects All files rather than txt.
                openFileDialog.FilterIndex = 2;
                openFileDialog.RestoreDirectory = true;
            
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Only an OK result raises the event; cancelling changes nothing.
                    OnInputFileSelected.Invoke(openFileDialog.FileName);
                }
            }
        }

        private void btnSelectOutputFile_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();

            if (fbd.ShowDialog() == DialogResult.OK)
            {
                OnOutputDirectorySelected.Invoke(fbd.SelectedPath);
            }
        }

        private void cbHashMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            String entry = cbHashMethod.SelectedItem.ToString();

            HashType ht = HashType.MD5;
            // Any entry other than "MD5" maps to SHA256, e.g. "SHA256" gives SHA256.
            if (entry != "MD5")
                ht = HashType.SHA256;

            OnHashTypeSelected.Invoke(ht);
        }

        private void btnHashFile_Click(object sender, EventArgs e)
        {
            OnHashFileClicked.Invoke();
        }

    }
}
