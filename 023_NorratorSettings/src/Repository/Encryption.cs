using System;
using System.Threading;

namespace Norrator.Settings.Repository
{
    /// <summary>
    /// Class for handling en/decrypting objects.
    /// </summary>
    public class Encryption
    {
        /// <summary>
        /// Gets/sets if threads are running that modifies objects.
        /// </summary>
        public static bool ThreadIsRunning;

        /// <summary>
        /// Progressing handler.
        /// </summary>
        /// <param name="done">True if done.</param>
        /// <param name="success">True if success</param>
        /// <param name="percent">Percent progress.</param>
        /// <param name="msg">Message.</param>
        public delegate void ProgressHandler(bool done, bool success, int percent, string msg);

        /// <summary>
        /// Error.
        /// </summary>
        private string error;

        /// <summary>
        /// Progress.
        /// </summary>
        private int progress;

        /// <summary>
        /// Progress text.
        /// </summary>
        private string progressText;

        /// <summary>
        /// Instance.
        /// </summary>
        private static Encryption _Instance;

        /// <summary>
        /// Guards the running check.
        /// </summary>
        private static readonly object runLock = new object();

        /// <summary>
        /// Static constructor.
        /// </summary>
        static Encryption()
        {
        }

        /// <summary>
        /// Gets/sets the last error message.
        /// </summary>
        public string LastError
        {
            // The background thread writes this on failure, and Event writes it when a done report
            // is not a success; callers may also set it directly.
            get { return error; }
            set { error = value; }
        }

        /// <summary>
        /// Gets the progress.
        /// </summary>
        public int Progress
        {
            // Runs from 0 to 100 while re-encrypting; -1 means the last run stopped on an
            // exception.
            get { return progress; }
        }

        /// <summary>
        /// Gets the progress text.
        /// </summary>
        public string ProgressText
        {
            // Reset to empty at each start; set to the completed text only when a done report
            // arrives with success.
            get { return progressText; }
        }

        /// <summary>
        /// Gets the instance.
        /// </summary>
        public static Encryption Instance
        {
            get
            {
                // Lazy creation without a lock, so two threads reaching this together can each
                // build an instance and one of them wins.
                if (_Instance == null) _Instance = new Encryption();
                return _Instance;
            }
        }

        /// <summary>
        /// Changes encrytion of objects.
        /// </summary>
        /// <param name="newPassword">New password.</param>
        /// <param name="oldPassword">Current password.</param>
        public void ChangeEncryption(string newPassword, string oldPassword)
        {
            //Check if already running.
            bool start;
            lock (runLock)
            {
                start = !ThreadIsRunning;
                ThreadIsRunning = true;
            }
            if (start)
            {
                //Create thread.
                progress = 0;
                // Progress and text are reset before the thread exists, so a poll right after the
                // call sees 0 and not the previous run's values.
                progressText = string.Empty;
                // ThreadIsRunning is set under the lock before the thread starts, so a second call
                // cannot start a second run.
                Thread thread = new Thread(delegate ()
                {
                    //Start thread.
                    XStart(newPassword, oldPassword);
                })
                {
                    //Set name,
                    Name = "ImportDataThread"
                };

                //Start.
                thread.Start();

            }
        }

        /// <summary>
        /// Starts encrypting thread.
        /// </summary>
        /// <param name="oldPassword">Old password.</param>
        /// <param name="newPassword">New password.</param>
        private void XStart(string newPassword, string oldPassword)
        {
            // Each file is decrypted to a temporary file and encrypted back over its stored path,
            // so a failure part way leaves earlier files on the new key and later ones on the old.
            string temp = null;
            try
            {

                //Event.
                ProgressHandler evt = new ProgressHandler(Event);

                //Get objects.
                var objs = MyData.settingsManager.GetRepositoryObjects(ObjectType.File, -1, false);

                //Progress.
                evt(false, false, 0, string.Empty);

                //Loop.
                for (int i = 0, j = objs.Count; i < j; i++)
                {

                    //Get object.
                    ObjectSettings obj = objs[i];

                    //Get history.
                    MyData.settingsManager.GetRepositoryHistory(ref obj);

                    //Temp.
                    temp = System.IO.Path.GetTempFileName();

                    //Decrypt to temp file.
                    Crypt.AES256Unicode.DecryptFile(Norrator.Settings.Register.Settings.RepositoryLocation + obj.Path + obj.Name, temp, String.Concat(new string[] { Norrator.Settings.Register.Statics.FileEncryptionStart }) + (string.IsNullOrEmpty(oldPassword) ? (obj.User + Norrator.Settings.Register.Statics.FileEncryptionSeperator + obj.Id) : oldPassword));

                    //Encrypt to file.
                    Crypt.AES256Unicode.EncryptFile(temp, Norrator.Settings.Register.Settings.RepositoryLocation + obj.Path + obj.Name, String.Concat(new string[] { Norrator.Settings.Register.Statics.FileEncryptionStart }) + (string.IsNullOrEmpty(newPassword) ? (obj.User + Norrator.Settings.Register.Statics.FileEncryptionSeperator + obj.Id) : newPassword));

                    //Delete.
                    System.IO.File.Delete(temp);

                    //Re-encrypt all history objects.
                    foreach (var item in obj.Revisions)
                    {
                        //Generate file.
                        string file = string.Format(Norrator.Settings.Register.Statics.RepositoryRevisionFile, new object[] { obj.Parent, obj.Id, item.No });

                        //Decrypt.
                        Crypt.AES256Unicode.DecryptFile(Norrator.Settings.Register.Settings.RepositoryLocation + file + obj.Name, temp, Norrator.Settings.Register.Statics.FileEncryptionStart + (string.IsNullOrEmpty(oldPassword) ? ((item == null ? obj.User : item.User) + Norrator.Settings.Register.Statics.FileEncryptionSeperator + obj.Id) : oldPassword));

                        //Encrypt.
                        Crypt.AES256Unicode.EncryptFile(temp, Norrator.Settings.Register.Settings.RepositoryLocation + file + obj.Name, Norrator.Settings.Register.Statics.FileEncryptionStart + (string.IsNullOrEmpty(newPassword) ? ((item == null ? obj.User : item.User) + Norrator.Settings.Register.Statics.FileEncryptionSeperator + obj.Id) : newPassword));

                        //Delete.
                        System.IO.File.Delete(temp);
                    }

                    //File.
                    string tmpAuto = System.IO.Path.GetFileNameWithoutExtension(obj.Name);

                    //If exists.
                    if (System.IO.File.Exists(Norrator.Settings.Register.Settings.RepositoryLocation + obj.Path + tmpAuto + Norrator.Settings.Register.Statics.RepositoryAutoFile))
                    {
                        //Decrypt to temp file.
                        Crypt.AES256Unicode.DecryptFile(Norrator.Settings.Register.Settings.RepositoryLocation + obj.Path + tmpAuto + Norrator.Settings.Register.Statics.RepositoryAutoFile, temp, String.Concat(new string[] { Norrator.Settings.Register.Statics.FileEncryptionStartAutoSearch }) + (string.IsNullOrEmpty(oldPassword) ? (obj.User + Norrator.Settings.Register.Statics.FileEncryptionSeperator + obj.Id) : oldPassword));

                        //Encrypt to file.
                        Crypt.AES256Unicode.EncryptFile(temp, Norrator.Settings.Register.Settings.RepositoryLocation + obj.Path + tmpAuto + Norrator.Settings.Register.Statics.RepositoryAutoFile, String.Concat(new string[] { Norrator.Settings.Register.Statics.FileEncryptionStartAutoSearch }) + (string.IsNullOrEmpty(newPassword) ? (obj.User + Norrator.Settings.Register.Statics.FileEncryptionSeperator + obj.Id) : newPassword));

                        //Delete.
                        System.IO.File.Delete(temp);
                    }

                    //Call event.
                    evt(false, false, (i * 100) / objs.Count, string.Empty);
                }

                //End.
                evt(false, false, 100, string.Empty);
            }
            catch (Exception ex)
            {
                //Error.
                Norrator.Log.General.Error(ex.Message);

                //Set error.
                LastError = ex.Message;

                //Progress.
                progress = -1;
            }
            finally
            {
                //Reset running.
                ThreadIsRunning = false;

                //Delete leftover temp file.
                if (temp != null) System.IO.File.Delete(temp);
            }
        }

        /// <summary>
        /// Event.
        /// </summary>
        private void Event(bool done, bool success, int percent, string msg)
        {
            //Set.
            progressText = msg;

            //Set.
            progress = percent;

            //Done.
            if (done)
            {
                //Success.
                if (success)
                {
                    //Complete text.
                    progressText = Norrator.Language.Resource.Completed;
                }
                else
                {
                    //Set.
                    LastError = msg;
                }
            }
        }
    }
}
