/*
 * Models a login request whose only field is a device-lock string, with XML conversion delegated
 * to DataModelsBase. Clone copies that string, and Equals compares it with null-aware, ordinal
 * string equality.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqLoginNS
{

    /// <summary>
    /// ログインを行うメソッド/プロパティのリクエストを表すクラス
    /// </summary>
    public class ReqLogin : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>プロパティの初期化</summary>
        public ReqLogin()
        {
        }

        /// <summary>
        /// プロパティをXMLに変換する
        /// </summary>
        /// <returns>XML化されたCommandData</returns>
        public string XmlSerialize()
        {
            // Hides the inherited method with an identical call-through, so the result does not
            // depend on which reference type the caller holds.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XMLを変換してこのインスタンスのプロパティを初期化する
        /// </summary>
        /// <param name="s">XML化されたCommandData</param>
        /// <returns>デシリアライズした内容</returns>
        public ReqLogin XmlDeserialize(string s)
        {
            // Throws InvalidCastException if the deserialized object is not a ReqLogin.
            return (ReqLogin)base.XmlDeserialize(s);
        }

        /// <summary>
        /// このインスタンスを複製する
        /// </summary>
        /// <returns>複製したインスタンス</returns>
        public ReqLogin Clone()
        {

            ReqLogin o = new ReqLogin();
            o.DeviceLock = this.m_DeviceLock;


            return o;
        }

        /// <summary>
        /// このインスタンスと引数で指定したインスタンスが等しいかを判定する
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>比較結果が等しいかどうか</returns>
        public bool Equals(ReqLogin obj)
        {
            if (obj != null)
            {
                // The objects are unequal when only one side is null. When both are null, the
                // method ends up returning true.
                if (m_DeviceLock == null && obj.DeviceLock != null || m_DeviceLock != null && obj.DeviceLock == null) return false;
                // Values that differ only in case, such as "On" and "on", compare unequal.
                if (m_DeviceLock != null && obj.DeviceLock != null && !obj.DeviceLock.Equals(this.m_DeviceLock)) return false;


                return true;
            }
            return false;
        }





        /// <summary>プロパティ取得/設定 機器ロック状態</summary>
        public string DeviceLock
        {
            get
            {
                return m_DeviceLock;
            }
            set
            {
                m_DeviceLock = value;
            }
        }

        string m_DeviceLock;







    }

}
