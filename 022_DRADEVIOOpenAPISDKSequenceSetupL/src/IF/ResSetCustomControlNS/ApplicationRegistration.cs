/*
 * Holds a single registration number string, with a shallow Clone and a null-aware Equals. A
 * number that is null on both sides counts as equal.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetCustomControlNS 
{
    public class ApplicationRegistration 
    {
        // パラメータを定義する
        #region Parameters
        private string m_No;
        #endregion
        // コンストラクタ
        #region Constructor 
        public ApplicationRegistration() 
        {
        }
        #endregion

        /// <summary>
        /// Only the number is copied. Because it is an immutable string, sharing it is enough.
        /// </summary>
        public ApplicationRegistration Clone() {
            ApplicationRegistration val = new ApplicationRegistration();
            val.No = m_No;

            return val;

        }

        /// <summary>
        /// The comparison is ordinal and case-sensitive. A null argument returns false.
        /// </summary>
        public bool Equals(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetCustomControlNS.ApplicationRegistration obj) {
            if (obj != null) {
                if (m_No == null && obj.No != null) { return false; }
                if (m_No != null && obj.No == null) { return false; }
                if (m_No != null && obj.No != null) { if (!obj.No.Equals(m_No)) { return false; } }

                return true;
            }
            else {
                return false;
            }
        }

        #region Setter/Getter
        public string No { get { return m_No; } set { m_No = value; } }        
        #endregion
    }
}
