/*
 * Declares the worker's progress and completion callbacks, the email pattern the hashing code
 * matches against, and the progress throttle. Start runs one task on a fresh instance, which has
 * no handlers attached, so its result comes back only as the return value.
 */
using System;
using System.Security.Cryptography;


namespace Aldevik.Apps.HashTool
{
    public delegate void HashWorkProgressHandler(int progressPercentage);
    public delegate void HashWorkCompleteHandler(string result);

    public partial class HashWorker
    {
        #region Fields
        private const string EMAIL_PATTERN = @"\A(?:[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?)\Z";
        /// <summary>
        /// Starts at -1 so the first report, even 0 percent, differs and is raised.
        /// </summary>
        private int currentProgress = -1;

        public event  HashWorkProgressHandler OnProgress;
        public event HashWorkCompleteHandler OnComplete;
        #endregion Fields

        #region Public Methods
        public static string Start(HashTask task)
        {
            return new HashWorker().ValidateAndHash(task);
        }

        #endregion Public Methods

        #region Private Methods
        /// <summary>
        /// Raises OnProgress only when the whole percentage changes, so at most 101 events fire per
        /// run; returns whether it fired, or true with no listener. A zero-byte file stays at 0.
        /// </summary>
        private bool ReportProgress(long currentPos, long totalLength)
        {
            if (this.OnProgress == null)
            {
                return true;
            }

            int percentageProgress = 0;
            if (totalLength != 0)
            {
                // Multiplies before dividing so small steps are not lost, e.g. 250 of 1000 bytes
                // gives 25; capped at 100, since the position is only an estimate.
                percentageProgress = (int)Math.Min(currentPos * 100 / totalLength, 100);
            }

            if (currentProgress != percentageProgress)
            {
                currentProgress = percentageProgress;
                OnProgress(currentProgress);
                return true;
            }

            return false;
        }
        #endregion Private Methods       
    }
}
