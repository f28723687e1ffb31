/*
 * A request model for a single SpecifiedLanguage string built on DataModelsBase, whose XML
 * encoding and decoding it exposes through typed wrappers. Clone and Equals work on that one
 * string field.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetLanguageDataNS
{
    /// クラス定義
    public class ReqGetLanguageData : DataModelsBase
    {
        #region メンバ変数
        private string m_SpecifiedLanguage;
        #endregion

        #region コンストラクタ
        /// クラスオブジェクト初期化
        public ReqGetLanguageData()
        {
        }

        /// クラスオブジェクト初期化
        /// 請求言語取得コード
        public ReqGetLanguageData(string specifiedLanguage)
        {
            // No check is made, so null or empty is stored as given; the parameterless constructor
            // leaves the field null.
            m_SpecifiedLanguage = specifiedLanguage;
        }
        #endregion

		#region エンコード
		public string XmlSerialize()
		{
			return base.XmlSerialize();
		}
		#endregion

		#region デコード
		/// <summary>
		/// Casts whatever the base decoder returns, so if that is not a ReqGetLanguageData the cast
		/// throws InvalidCastException. It is an instance method, so an object is needed to call
		/// it.
		/// </summary>
		public ReqGetLanguageData XmlDeserialize(string s)
		{
			return (ReqGetLanguageData)base.XmlDeserialize(s);
		}
		#endregion
        #region Clone
        public ReqGetLanguageData Clone()
        {
            ReqGetLanguageData newObj = new ReqGetLanguageData();
            newObj.SpecifiedLanguage = this.m_SpecifiedLanguage;

            return newObj;
        }
        #endregion

        #region Equals
        /// <summary>
        /// A null argument gives false, and two null languages are equal; otherwise ordinal,
        /// case-sensitive string equality decides.
        /// </summary>
        public bool Equals(ReqGetLanguageData obj)
        {
            if (obj != null)
            {
                if (this.m_SpecifiedLanguage == null && obj.SpecifiedLanguage != null || this.m_SpecifiedLanguage != null && obj.SpecifiedLanguage == null)
                {
                    return false;
                }
                else if (this.m_SpecifiedLanguage != null && obj.SpecifiedLanguage != null)
                {
                    if (!obj.SpecifiedLanguage.Equals(this.m_SpecifiedLanguage))
                    {
                        return false;
                    }
                }

                return true;
            }
            return false;
        }
        #endregion

        #region プロパティ
        public string SpecifiedLanguage
        {
            set { m_SpecifiedLanguage = value; }
            get { return m_SpecifiedLanguage; }
        }
        #endregion
    }
}
