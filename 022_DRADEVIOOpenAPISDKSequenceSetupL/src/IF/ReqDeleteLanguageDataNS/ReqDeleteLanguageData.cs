/*
 * Holds the single setting, a specified-language string, for a request that deletes multi-language
 * display data, and passes XML conversion to DataModelsBase. Clone copies that string reference,
 * which is a full copy because strings are immutable, and Equals compares that one field.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS
{

    /// <summary>
    /// 多言語対応表示データ削除を行うメソッド/プロパティのリクエストを表すクラス
    /// </summary>
    public class ReqDeleteLanguageData : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>プロパティの初期化</summary>
        public ReqDeleteLanguageData()
        {
        }

        /// <summary>プロパティの初期化</summary>
        /// <param name="specifiedLanguage">指定言語</param>
        public ReqDeleteLanguageData(string specifiedLanguage)
        {
            // The value is stored as given. Null is allowed and gives the same state the
            // parameterless constructor leaves.
            m_SpecifiedLanguage = specifiedLanguage;
        }

        /// <summary>
        /// プロパティをXMLに変換する
        /// </summary>
        /// <returns>XML化されたCommandData</returns>
        public string XmlSerialize()
        {
            // This method has the same signature as the base method, so it hides it rather than
            // overriding it. Callers holding a DataModelsBase reference reach the base method
            // directly and get the same result.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XMLを変換してこのインスタンスのプロパティを初期化する
        /// </summary>
        /// <param name="s">XML化されたCommandData</param>
        /// <returns>デシリアライズした内容</returns>
        public ReqDeleteLanguageData XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base method returns an object of another
            // type.
            return (ReqDeleteLanguageData)base.XmlDeserialize(s);
        }

        /// <summary>
        /// このインスタンスを複製する
        /// </summary>
        /// <returns>複製したインスタンス</returns>
        public ReqDeleteLanguageData Clone()
        {

            ReqDeleteLanguageData o = new ReqDeleteLanguageData();
            o.SpecifiedLanguage = this.m_SpecifiedLanguage;


            return o;
        }

        /// <summary>
        /// このインスタンスと引数で指定したインスタンスが等しいかを判定する
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>比較結果が等しいかどうか</returns>
        public bool Equals(ReqDeleteLanguageData obj)
        {
            if (obj != null)
            {
                // Returns false when exactly one side is null. Two nulls fall through and count as
                // equal.
                if (m_SpecifiedLanguage == null && obj.SpecifiedLanguage != null || m_SpecifiedLanguage != null && obj.SpecifiedLanguage == null) return false;
                // string.Equals is ordinal and case-sensitive, so "ja" and "JA" differ.
                if (m_SpecifiedLanguage != null && obj.SpecifiedLanguage != null && !obj.SpecifiedLanguage.Equals(this.m_SpecifiedLanguage)) return false;


                return true;
            }
            return false;
        }





        /// <summary>プロパティ取得/設定 指定言語</summary>
        public string SpecifiedLanguage
        {
            get
            {
                return m_SpecifiedLanguage;
            }
            set
            {
                m_SpecifiedLanguage = value;
            }
        }

        string m_SpecifiedLanguage;








    }

}
