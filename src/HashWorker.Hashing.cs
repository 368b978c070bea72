/*
 * Checks a text file of one email address per line and writes a hash of each address into a new
 * file. ValidateAndHash first scans a sample of the input with ValidateTxtFile and stops with its
 * messages if any line fails the pattern. Otherwise CreateHashFile reads the whole file again,
 * trims and checks each line, hashes it lower-cased with MD5 or SHA-256, and reports progress
 * through ReportProgress. Whatever string ends the run is both passed to OnComplete and returned,
 * and null means success.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Threading;
using System.Text.RegularExpressions;


namespace Aldevik.Apps.HashTool
{
    public partial class HashWorker
    {
        #region Public Methods
        /// <summary>
        /// Raises OnComplete, when a handler is attached, with exactly the string it returns, on
        /// every path: the validation messages, the hashing result (null once every line was
        /// hashed), or an exception's message, so callers can use either the event or the return
        /// value.
        /// </summary>
        public string ValidateAndHash(HashTask task)
        {
            try
            {
                // Validate txt file
                string notValidEmail = ValidateTxtFile(task.InputFile);
                // An empty string from ValidateTxtFile means no sampled line failed, so hashing
                // goes ahead.
                if (string.IsNullOrEmpty(notValidEmail) != true)
                {
                    if (OnComplete != null)
                    {
                        OnComplete(notValidEmail);
                    }

                    return notValidEmail;
                }

                string notValidEmailForHash = this.CreateHashFile(task);
                if (OnComplete != null)
                {
                    OnComplete(notValidEmailForHash);
                }
                
                return notValidEmailForHash;
            }
            catch(Exception ex)
            {
                if (OnComplete != null)
                {
                    OnComplete(ex.Message);
                }
                
                return ex.Message;
            }
        }
        #endregion Public Methods

        #region Private Methods
        private string ValidateTxtFile(string file)
        {
            StringBuilder sb = new StringBuilder();
            

            // process file
            using (StreamReader sr = new StreamReader(file))
            {
                string email;
                long lineCount = 0;
                int notValidEmail = 0;
                while ((email = sr.ReadLine()) != null)
                {
                    lineCount++;

                    if (!string.IsNullOrEmpty(email))
                    {                        
                        bool mSuccess = Regex.IsMatch(email, EMAIL_PATTERN,RegexOptions.IgnoreCase);

                        if (mSuccess == false)
                        {
                            notValidEmail += 1;
                            sb.AppendFormat("Invalid email address in line {0}{1}", lineCount, Environment.NewLine);
                        }

                        // Only a sample is checked: the scan stops at a non-empty line once 100
                        // lines have been counted, blank ones included, or once 10 lines have
                        // failed.
                        if (lineCount >= 100 || notValidEmail >= 10)
                        {
                            break;
                        }
                    }
                }
            }            

            return sb.ToString();
        }

        /// <summary>
        /// Returns null when every non-empty line was hashed, or a message for the first line that
        /// fails the pattern; hashes already written before that line stay in the output file.
        /// </summary>
        private string CreateHashFile(HashTask task)
        {
            HashType hashType = task.HashType;
            

            // For example, input list.txt with MD5 gives list.MD5 in the output directory, and an
            // existing file of that name is overwritten.
            string hashedFileName = Path.GetFileNameWithoutExtension(task.InputFile) + "." + task.HashType.ToString();

            string outputfile = Path.Combine(task.OutputDirectory, hashedFileName);

            // at this point file is valid
            this.ValidateTxtFile(task.InputFile);            

            string notValidEmailForHash = null;
            // The byte length of the file is the total for progress, estimated as characters plus
            // two per line, so with blank lines or multi-byte text the percentage can stay below
            // 100, and with one-byte line endings it reaches the cap of 100 early.
            long totalLineLength = new FileInfo(task.InputFile).Length;
            long currentPosition = 0;
            using (StreamWriter sw = new StreamWriter(outputfile))
            {
                using (StreamReader sr = new StreamReader(task.InputFile))
                {
                    string email;
                    long lineCount = 0;                    
                    while ((email = sr.ReadLine()) != null)
                    {
                        lineCount++;

                        if (email != null)
                        {
                            email = email.Trim();
                        }

                        if (!string.IsNullOrEmpty(email))
                        {                            
                             bool mSuccess = Regex.IsMatch(email, EMAIL_PATTERN,RegexOptions.IgnoreCase);

                            if (mSuccess == false)
                            {
                                notValidEmailForHash = string.Format("Invalid email in line {0}: {1} {2}", lineCount,email, Environment.NewLine);
                                break;
                            }

                            string hash;
                            // Every type other than MD5, Unknown included, is hashed with SHA-256.
                            if (hashType == HashType.MD5)
                            {
                                hash = this.GetMd5LowerEmail(email);
                            }
                            else
                            {
                                hash = this.GetSha256LowerEmail(email);
                            }

                            // One hash per line, with blank input lines skipped, so output line
                            // numbers need not match input line numbers.
                            sw.WriteLine(@"{0}",hash);

                            currentPosition += email.Length + 2;
                            // ReportProgress returns true when the percentage changed or nobody
                            // listens, and only then does the loop pause 10 ms.
                            if (this.ReportProgress(currentPosition, totalLineLength))
                            {                                
                                Thread.Sleep(10);
                            }


                        }
                    }
                }
            }

            return notValidEmailForHash;
        }

        public string GetMd5LowerEmail(string email)
        {
            if (string.IsNullOrEmpty(email))
            {
                return email;
            }

            return this.GetMd5Hash(email.ToLower(),false);
        }

        /// <summary>
        /// Null is hashed as an empty string; the UTF-8 bytes of the input give 16 MD5 bytes,
        /// written as 32 lowercase hex digits.
        /// </summary>
        public string GetMd5Hash(string input, bool trimInput = false)
        {
            // Create a new instance of the MD5CryptoServiceProvider object.
            MD5 md5Hasher = MD5.Create();

            if(string.IsNullOrEmpty(input))
            {
                input = string.Empty;
            }

            if(trimInput)
            {
                input = input.Trim();
            }

            // Convert the input string to a byte array and compute the hash.
            byte[] data = md5Hasher.ComputeHash(Encoding.UTF8.GetBytes(input));

            // Create a new Stringbuilder to collect the bytes
            // and create a string.
            StringBuilder sBuilder = new StringBuilder();

            // Loop through each byte of the hashed data 
            // and format each one as a hexadecimal string.
            for (int i = 0; i < data.Length; i++)
            {
                sBuilder.Append(data[i].ToString("x2"));
            }

            // Return the hexadecimal string.
            return sBuilder.ToString();
        }

        public string GetSha256LowerEmail(string email)
        {
            if (string.IsNullOrEmpty(email))
            {
                return email;
            }

            return this.GetSha256Hash(email.ToLower());
        }

        /// <summary>
        /// Works like GetMd5Hash but with SHA-256, giving 32 bytes as 64 lowercase hex digits.
        /// </summary>
        public string GetSha256Hash(string input, bool trimInput = false)
        {
            SHA256Managed sha256Hasher = new SHA256Managed();

            if (string.IsNullOrEmpty(input))
            {
                input = string.Empty;
            }

            if (trimInput)
            {
                input = input.Trim();
            }

            byte[] data = sha256Hasher.ComputeHash(Encoding.UTF8.GetBytes(input));

            StringBuilder sBuilder = new StringBuilder();
            for (int i = 0; i < data.Length; i++)
            {
                sBuilder.Append(string.Format("{0:x2}", data[i]));
            }
            return sBuilder.ToString();
        }
        #endregion Private Methods
    }    
}
