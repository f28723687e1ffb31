/*
 * Holds a document account's ID string and an optional colour-type account. Deep copying and
 * comparison hand the nested account to its own Clone and Equals.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ColorTypeAccountNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS
{
    public class GeneralDocumentAccount
    {
        #region member
        private string m_ID;
        private ColorTypeAccount m_ColorTypeAccount;
        #endregion member


        #region constructor
        public GeneralDocumentAccount()
        {
            this.m_ColorTypeAccount = null;
        }
        #endregion constructor


        #region public method
        
        /// <summary>
        /// The ID is shared as an immutable string, while the nested account is cloned; when the
        /// nested account is null, the copy keeps the null set by the constructor.
        /// </summary>
        public GeneralDocumentAccount Clone()
        {  
            GeneralDocumentAccount obj = new GeneralDocumentAccount();
            obj.ID = m_ID;
            if (this.m_ColorTypeAccount != null)
            {
                obj.ColorTypeAccount = this.m_ColorTypeAccount.Clone();
            }
            return obj;
        }

        /// <summary>
        /// Returns false for a null argument. The IDs must match as ordinal text or both be null;
        /// then the nested accounts must both be null or compare equal through
        /// ColorTypeAccount.Equals.
        /// </summary>
        public bool Equals(GeneralDocumentAccount obj)
        {
            if(obj != null)
            {
                if ((m_ID == null && obj.ID != null )|| (m_ID != null && obj.ID == null))
                    return false;
                if (m_ID != null && obj.ID != null && obj.ID.Equals(m_ID) == false)
                    return false;

                if ((this.m_ColorTypeAccount == null && obj.ColorTypeAccount != null) || (this.m_ColorTypeAccount != null && obj.ColorTypeAccount == null))
                    return false;
                if (this.m_ColorTypeAccount != null && obj.ColorTypeAccount != null && obj.ColorTypeAccount.Equals(this.m_ColorTypeAccount) == false)
                    return false;
               
                return true;
            }
            return false;
        }
        #endregion public method


        #region property
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// The setter stores the reference as given, so a caller that keeps that object can still
        /// change it.
        /// </summary>
        public ColorTypeAccount ColorTypeAccount
        {
            get { return m_ColorTypeAccount; }
            set { m_ColorTypeAccount = value; }
        }

        #endregion
    }
}
