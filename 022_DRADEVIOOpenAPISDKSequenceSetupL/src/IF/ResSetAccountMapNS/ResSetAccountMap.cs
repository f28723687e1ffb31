/*
 * Carries the response to an authentication-device account-map set request, which holds only a
 * Result. XML serialization and deserialization go through DataModelsBase. Clone and Equals work
 * on the Result alone, and both treat a missing Result as a distinct state rather than as an empty
 * one.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetAccountMapNS
{
    /// <summary>
    /// ResSetAccountMapのクラス定義です
	/// 認証デバイスアカウント置換設定メソッドのレスポンスデータの情報を定義します
    /// </summary>
	public class ResSetAccountMap : DataModelsBase
    {
        /// <summary>
		/// 結果データ
		/// </summary>
        private Common.ResultNS.Result m_Result;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ResSetAccountMap()
            : base()
        {
            m_Result = null;
        }

        /// <summary>
        /// Xmlシリアライズ用関数
        /// </summary>
        /// <returns>シリアライズされた文字列</returns>
        public string XmlSerialize()
        {
            // Serialization is done entirely by DataModelsBase; this method only gives it a public
            // entry point on this type.
            return base.XmlSerialize();
        }

        /// <summary>
        /// Xmlデシリアライズ用関数
        /// </summary>
        /// <param name="s">XMLとして記述された文字列</param>
        /// <returns>デシリアライズされたオブジェクトインスタンス</returns>
        public ResSetAccountMap XmlDeserialize(string s)
        {
            // The object returned by the base class is cast to this type, so the cast throws
            // InvalidCastException if that object is of another type.
            return (ResSetAccountMap)base.XmlDeserialize(s);
        }

        /// <summary>
        /// インスタンスを複製します
        /// </summary>
        /// <returns></returns>
        public ResSetAccountMap Clone()
        {
            ResSetAccountMap ret = new ResSetAccountMap();
            // Only m_Result is copied here, and through Result.Clone, so the clone shares no
            // Result object with the original.
            if (m_Result != null) ret.Result = m_Result.Clone();
            return ret;
        }

        /// <summary>
        /// 内容を比較します
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>true/false(true：一致、false：不一致)</returns>
        public bool Equals(ResSetAccountMap obj)
        {
            if (obj != null)
            {
                // 0. 結果データ
                if (((m_Result == null) && (obj.Result != null)) || ((m_Result != null) && (obj.Result == null)))
                {
                    return false;
                }
                if (m_Result != null && obj.Result != null)
                {
                    // The other response's Result does the comparing, with this Result as the
                    // argument.
                    if (!obj.Result.Equals(m_Result))
                    {
                        return false;
                    }
                }

                // Both Results null also counts as equal.
                return true;
            }

            // A null argument is never equal.
            return false;
        }


		/// <summary>
		/// 結果データ
		/// </summary>
		public Common.ResultNS.Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }

    }
}
