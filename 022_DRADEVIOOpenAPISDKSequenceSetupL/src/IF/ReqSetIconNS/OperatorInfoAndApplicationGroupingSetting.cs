/*
 * Defines two single-string holders used by the icon request: one for an authentication key and
 * one for a group number. Each Clone copies the string reference directly, and a null is copied as
 * null. Each typed Equals treats two nulls as equal and a null against a value as different.
 * Otherwise it compares the text with String.Equals, which is ordinal and case-sensitive.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS
{
    /// <summary>
    /// ReqSetIcon
    /// </summary>
    public class OperatorInfo
    {
        /// <summary>
        /// Holds the key text only; no format or length is checked anywhere in the class.
        /// </summary>
        private string m_AuthKey;
        #region コンストラクタ
        public OperatorInfo()
        {
        }
        #endregion

        /// <summary>
        /// Copy
        /// </summary>
        public OperatorInfo Clone()
        {
            OperatorInfo ret = new OperatorInfo();
            // No null guard is needed: assigning null simply leaves the copy's key null.
            ret.AuthKey = this.m_AuthKey;

            return ret;
        }

        /// <summary>
        /// 等価判定
        /// </summary>
        public bool Equals(OperatorInfo obj)
        {
            if (obj != null)
            {
                // Example: a null key and "" are unequal here, while two null keys pass through to
                // the final true.
                if ((this.m_AuthKey == null && obj.AuthKey != null) || (this.m_AuthKey != null && obj.AuthKey == null)) return false;
                if (this.m_AuthKey != null && obj.AuthKey != null)
                {
                    if (obj.AuthKey.Equals(this.m_AuthKey) == false) return false;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// AuthKey 
        /// NumParameters=1
        /// </summary>
        public string AuthKey
        {
            get { return this.m_AuthKey; }
            set { this.m_AuthKey = value; }
        }

    }
    /// <summary>
    /// ReqSetIcon
    /// </summary>
    public class ApplicationGroupingSetting
    {
        /// <summary>
        /// Stored as text, so Equals compares exact characters, and "01" and "1" are unequal.
        /// </summary>
        private string m_GroupNo;
        #region コンストラクタ
        public ApplicationGroupingSetting()
        {
        }
        #endregion

        /// <summary>
        /// Copy
        /// </summary>
        public ApplicationGroupingSetting Clone()
        {
            ApplicationGroupingSetting ret = new ApplicationGroupingSetting();
            ret.GroupNo = this.m_GroupNo;

            return ret;
        }

        /// <summary>
        /// 等価判定
        /// </summary>
        public bool Equals(ApplicationGroupingSetting obj)
        {
            if (obj != null)
            {
                if ((this.m_GroupNo == null && obj.GroupNo != null) || (this.m_GroupNo != null && obj.GroupNo == null)) return false;
                if (this.m_GroupNo != null && obj.GroupNo != null)
                {
                    if (obj.GroupNo.Equals(this.m_GroupNo) == false) return false;
                }

                return true;
            }

            // A null argument returns false regardless of this instance's GroupNo.
            return false;
        }

        /// <summary>
        /// GroupNo 
        /// NumParameters=1
        /// </summary>
        public string GroupNo
        {
            get { return this.m_GroupNo; }
            set { this.m_GroupNo = value; }
        }

    }
}
