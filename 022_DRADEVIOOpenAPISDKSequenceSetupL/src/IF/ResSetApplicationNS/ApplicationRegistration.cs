/*
 * Holds the single No string returned when an application is set; it has the same shape as the
 * type of the same name in the application-details namespace but is a separate type. Clone shares
 * the immutable string. Equals treats matching nulls as equal and otherwise compares the text
 * ordinally.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetApplicationNS
{
    /// <summary>
    /// ResSetApplication
    /// </summary>
    public class ApplicationRegistration
    {
        private string m_No;
        #region コンストラクタ
        public ApplicationRegistration()
        {
        }
        #endregion

        /// <summary>
        /// Copy
        /// </summary>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration ret = new ApplicationRegistration();
            // A null No is copied as null, so no guard is needed.
            ret.No = this.m_No;

            return ret;
        }

        /// <summary>
        /// 等価判定
        /// </summary>
        public bool Equals(ApplicationRegistration obj)
        {
            if (obj != null)
            {
                if ((this.m_No == null && obj.No != null) || (this.m_No != null && obj.No == null)) return false;
                if (this.m_No != null && obj.No != null)
                {
                    if (obj.No.Equals(this.m_No) == false) return false;
                }

                return true;
            }

            // A null argument returns false.
            return false;
        }

        /// <summary>
        /// No
        /// NumParameters=1
        /// </summary>
        public string No
        {
            get { return this.m_No; }
            set { this.m_No = value; }
        }

    }
}
