using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS
{
    /// <summary>
    /// This class contains the information of special address account.
    /// </summary>
    /// <version> Version 1.0.0 </version>
    public class SpecialAddressAccount
    {
        #region PrivateMember
        /// <summary>
        /// This member stores the address management ID.
        /// </summary>
        /// <version> Version 1.0.0 </version>
        private string m_ID;

        /// <summary>
        /// This member stores the account name for authentication for the folder.
        /// </summary>
        /// <version> Version 1.0.0 </version>
        private string m_Account;
        #endregion

        #region PrivateMethod
        /// <summary>
        /// This method is an empty constructor.
        /// </summary>
        /// <version> Version 1.0.0 </version>
        public SpecialAddressAccount()
        {

        }

        /// <summary>
        /// This method is a constructor for setting initial values.
        /// </summary>
        /// <param name="id"> 
        /// This argument specifies the value of the ID element. 
        /// </param>
        /// <param name="account">
        /// This argument specifies the value of the account element.
        /// </param>
        /// <version> Version 1.0.0 </version>
        public SpecialAddressAccount(
            string id,
            string account)
        {
            // Both values are stored as given.
            this.m_ID = id;
            this.m_Account = account;
        }

        /// <summary>
        /// This method does a deep-copy of the SpecialAddressAccount object.
        /// </summary>
        /// <returns>returns the SpecialAddressAccount.</returns>
        /// <version> Version 1.0.0 </version>
        public SpecialAddressAccount Clone()
        {
            SpecialAddressAccount newSpecialAddressAccount = new SpecialAddressAccount();

            // Strings cannot be changed in place, so copying the references gives an independent
            // copy.
            newSpecialAddressAccount.ID = this.m_ID;
            newSpecialAddressAccount.Account = this.m_Account;

            return newSpecialAddressAccount;
        }



        /// <summary>
        /// This method evaluates content equivalence of two SpecialAddressAccount objects.
        /// </summary>
        /// <param name="obj">SpecialAddressAccount object.</param>
        /// <returns>If it is same, returns true.</returns>
        /// <version> Version 1.0.0 </version>
        public bool Equals(SpecialAddressAccount obj)
        {
            // A null argument returns false.
            if (obj != null)
            {
                #region Comparison
                // A null ID equals only a null ID; an empty string is treated as different from
                // null.
                if ((this.m_ID == null && obj.ID != null) || (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }
                else if (this.m_ID != null && obj.ID != null)
                {
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }

                if ((this.m_Account == null && obj.Account != null) || (this.m_Account != null && obj.Account == null))
                {
                    return false;
                }
                else if (this.m_Account != null && obj.Account != null)
                {
                    // Account names are compared case-sensitively as exact text.
                    if (!obj.Account.Equals(this.m_Account))
                    {
                        return false;
                    }
                }
                #endregion
                return true;
            }
            return false;
        }
        #endregion

        #region PublicAccesor

        /// <summary>
        /// This property contains the address management ID.
        /// </summary>
        /// <version> Version 1.0.0 </version>
        public string ID
        {
            // Plain storage with no checks.
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }

        /// <summary>
        /// This property contains the account name for authentication for the folder.
        /// </summary>
        /// <version> Version 1.0.0 </version>
        public string Account
        {
            get { return this.m_Account; }
            set { this.m_Account = value; }
        }
        #endregion
    }
}
