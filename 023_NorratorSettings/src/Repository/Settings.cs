using Microsoft.Win32;
using Crypt;

namespace Norrator.Settings.Repository
{
    /// <summary>
    /// Settings class.
    /// </summary>
    public class Settings
    {
        /// <summary>
        /// Id.
        /// </summary>
        private int id;

        /// <summary>
        /// Master password.
        /// </summary>
        private string masterpassword;

        /// <summary>
        /// Constructor.
        /// </summary>
        public Settings()
        {
            //Debug.
            Norrator.Log.General.Debug("Settings.New");

            //States.
            this.id = -1;
            // The field always holds the encrypted form of the password; an empty value means no
            // master password is set.
            this.masterpassword = string.Empty;
        }

        /// <summary>
        /// Gets/sets the id.
        /// </summary>
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Gets/sets the master password.
        /// </summary>
        public string MasterPassword
        {
            get
            {
                //Return empty.
                if (string.IsNullOrEmpty(masterpassword))
                {
                    // An empty or null field is returned as it is, without trying to decrypt it.
                    return masterpassword;
                }

                //Decrypted password.
                string decPassword;

                //Try catch.
                try
                {
                    //Decrypt.
                    decPassword = AES256Unicode.DecryptText(masterpassword, Norrator.Settings.Register.Statics.MasterKey);
                }
                catch
                {

                    //Return empty.
                    decPassword = string.Empty;

                }

                //Return.
                return decPassword;
            }
            // A failed decrypt returns empty, so a corrupt value reads the same as no password at
            // all.
            set
            {
                //Return empty.
                if (string.IsNullOrEmpty(value))
                {
                    // Empty or null is stored as it is, without encrypting it, so the getter
                    // returns it unchanged.
                    masterpassword = value;
                    return;
                }

                //Try catch.
                try
                {
                    //Set encrypted value.
                    masterpassword = AES256Unicode.EncryptText(value, Norrator.Settings.Register.Statics.MasterKey);
                }
                catch
                {

                    //Set empty.
                    masterpassword = string.Empty;

                }
            }
        }
    }
}
