/*
 * Holds a single custom setting ID string, with a Clone that shares the string and an Equals that
 * treats two null IDs as equal.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetCustomControlNS {
    public class CustomSetting {
        // パラメータを定義する
        #region Parameters
        private string  m_ID;
        #endregion

        // コンストラクタ
        #region Constructor 
        public CustomSetting() {
                    }
        #endregion

        /// <summary>
        /// The copy gets the same ID string, and a null ID stays null.
        /// </summary>
        public CustomSetting Clone() {
            CustomSetting val = new CustomSetting();
            val.ID = m_ID;

            return val;

        }

        /// <summary>
        /// IDs are compared ordinally and case-sensitively. A null argument returns false.
        /// </summary>
        public bool Equals(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetCustomControlNS.CustomSetting obj) {
            if (obj != null) {
                if (m_ID == null && obj.ID != null) { return false; }
                if (m_ID != null && obj.ID == null) { return false; }
                if (m_ID != null && obj.ID != null) { if (!obj.ID.Equals(m_ID)) { return false; } }

                return true;
            }
            else {
                return false;
            }
        }

        #region Setter/Getter
        public string ID { get { return m_ID; } set { m_ID = value; } }        
        #endregion
    }
}
