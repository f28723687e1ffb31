/*
 * Holds a single ID string, copied by Clone and compared by Equals.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomControlNS
{
    public class CustomSetting
    {
        #region "メンバー変数"
        private string m_ID;
        #endregion

        #region "コンストラクタ"
        public CustomSetting()
        {
        }
        #endregion

        #region "Clone"
        public CustomSetting Clone()
        {
            CustomSetting newObj = new CustomSetting();
            newObj.ID = this.m_ID;
            return newObj;
        }
        #endregion

        #region "Equals"
        /// <summary>
        /// Returns false for a null argument or when only one ID is null. Two null IDs are equal,
        /// and non-null IDs must match exactly by ordinal, case-sensitive comparison, so " 1" and
        /// "1" differ.
        /// </summary>
        public bool Equals(CustomSetting obj)
        {
            if (obj != null)
            {
                if (this.m_ID == null && obj.ID != null || this.m_ID != null && obj.ID == null)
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

                return true;
            }
            return false;
        }
        #endregion

        #region "プロパティ"
        /// <summary>
        /// The ID is stored as given, without trimming or validation.
        /// </summary>
        public string ID
        {
            set { m_ID = value; }
            get { return m_ID; }
        }
        #endregion
    }
}
