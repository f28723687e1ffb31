/*
 * Represents a request to read device settings. It carries only a setting-type string and passes
 * XML conversion through to DataModelsBase. Clone and Equals both work on that single field, so
 * two requests with the same type string are equal and a clone shares nothing mutable with its
 * source.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceSettingNS
{

    /// <summary>
    /// 本体設定情報を取得するメソッド/プロパティのリクエストを表すクラス
    /// </summary>
    public class ReqGetDeviceSetting : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>プロパティの初期化</summary>
        public ReqGetDeviceSetting()
        {
        }

        /// <summary>プロパティの初期化</summary>
        /// <param name="settingType">設定情報タイプ</param>
        public ReqGetDeviceSetting(string settingType)
        {
            // Null is accepted and stored unchanged, which gives the same state as the
            // parameterless constructor.
            m_SettingType = settingType;
        }

        /// <summary>
        /// プロパティをXMLに変換する
        /// </summary>
        /// <returns>XML化されたCommandData</returns>
        public string XmlSerialize()
        {
            // Hides the base method of the same name and only calls it, so both routes produce the
            // same XML.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XMLを変換してこのインスタンスのプロパティを初期化する
        /// </summary>
        /// <param name="s">XML化されたCommandData</param>
        /// <returns>デシリアライズした内容</returns>
        public ReqGetDeviceSetting XmlDeserialize(string s)
        {
            // A base result of any other runtime type makes this cast throw InvalidCastException.
            return (ReqGetDeviceSetting)base.XmlDeserialize(s);
        }

        /// <summary>
        /// このインスタンスを複製する
        /// </summary>
        /// <returns>複製したインスタンス</returns>
        public ReqGetDeviceSetting Clone()
        {

            ReqGetDeviceSetting o = new ReqGetDeviceSetting();
            o.SettingType = this.m_SettingType;


            return o;
        }

        /// <summary>
        /// このインスタンスと引数で指定したインスタンスが等しいかを判定する
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>比較結果が等しいかどうか</returns>
        public bool Equals(ReqGetDeviceSetting obj)
        {
            if (obj != null)
            {
                // Either side null but not both yields false. When both are null, control passes
                // to the next check and the method ends by returning equal.
                if (m_SettingType == null && obj.SettingType != null || m_SettingType != null && obj.SettingType == null) return false;
                // The comparison is ordinal and case-sensitive. This is an overload of Equals, so
                // calls through object, and hash-based collections, still use the inherited
                // object.Equals.
                if (m_SettingType != null && obj.SettingType != null && !obj.SettingType.Equals(this.m_SettingType)) return false;


                return true;
            }
            return false;
        }





        /// <summary>プロパティ取得/設定 設定情報タイプ</summary>
        public string SettingType
        {
            get
            {
                return m_SettingType;
            }
            set
            {
                m_SettingType = value;
            }
        }

        string m_SettingType;








    }

}
