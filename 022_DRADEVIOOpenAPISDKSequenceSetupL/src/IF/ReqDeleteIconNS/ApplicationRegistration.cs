/*
 * Identifies an application by two strings, No and ID, and gives it a copy method and a field-wise
 * comparison. Because both fields are immutable strings, copying their references in Clone already
 * yields an independent value.
 */
using System.Xml.Serialization;
using System;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS
{
    public class ApplicationRegistration
    {
        private string m_No;
        private string m_ID;

        public ApplicationRegistration()
        {
        }

        public ApplicationRegistration Clone()
        {
            ApplicationRegistration destObj = new ApplicationRegistration();
            destObj.No = this.m_No;
            destObj.ID = this.m_ID;
            return destObj;
        }

        /// <summary>
        /// No is compared before ID, each with ordinal String.Equals. Null on both sides counts as
        /// a match, null on one side returns false, and a null argument returns false.
        /// </summary>
        public bool Equals(ApplicationRegistration obj)
        {
            if (null != obj)
            {
                if ((null == this.m_No && null != obj.No) ||
                    (null != this.m_No && null == obj.No))
                {
                    return false;
                }
                if (null != this.m_No && null != obj.No)
                {
                    if (!obj.No.Equals(this.m_No)) return false;
                }
                if ((null == this.m_ID && null != obj.ID) ||
                    (null != this.m_ID && null == obj.ID))
                {
                    return false;
                }
                if (null != this.m_ID && null != obj.ID)
                {
                    if (!obj.ID.Equals(this.m_ID)) return false;
                }
                return true;
            }
            return false;
        }

        public string No
        {
            get { return m_No; }
            set { m_No = value; }
        }
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
    }
}
