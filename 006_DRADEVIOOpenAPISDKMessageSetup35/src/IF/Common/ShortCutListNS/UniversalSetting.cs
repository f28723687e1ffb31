/*
 * Wraps one optional string Type; Clone copies it into a new instance and Equals compares it, so a
 * clone compares equal to its source until either one is changed. A null argument, or a null Type
 * on only one side, yields false.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ShortCutListNS
{
    /// <summary>
    /// 共通(ユニバーサルフォーマット以外)
    /// </summary>
    public class UniversalSetting
    {
        /// <summary>
        /// 発送タイプ
        /// </summary>
        private string m_Type;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UniversalSetting()
        {
        }

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns>クローンインスタンス</returns>
        public UniversalSetting Clone()
        {
            UniversalSetting instance = new UniversalSetting();
            instance.Type = this.m_Type;
            return instance;
        }

        /// <summary>
        /// 値比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>[true]イコール [false]イコールでない</returns>
        public bool Equals(UniversalSetting obj)
        {
            if (obj == null)
            {
                return false;
            }
            // Null handling comes first so that the comparison below only sees two non-null
            // strings; for example, null against "A" fails here, and "A" against "a" fails below
            // because the string comparison is case-sensitive.
            if (this.m_Type == null && obj.Type != null ||
                this.m_Type != null && obj.Type == null)
            {
                return false;
            }
            if (this.m_Type != null && obj.Type != null &&
                !obj.Type.Equals(this.m_Type))
            {
                return false;
            }
            return true;
        }

        ///<summary>
        ///Type
        ///</summary>
        public string Type
        {
            get { return this.m_Type; }
            set { this.m_Type = value; }
        }
    }
}
