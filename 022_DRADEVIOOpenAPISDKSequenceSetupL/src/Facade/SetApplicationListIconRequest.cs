/*
 * Request that uploads the JPEG icon shown on a device's application list screen. The path
 * overload opens the file and delegates to the stream overload. The stream overload checks the
 * application type, prepares the SetupClient for the address and sends, turning a NACK into a
 * false result with the details kept in the inherited fields. ToReqSetIcon takes the base icon
 * request and adjusts it for the list icon.
 */
using System;
using System.IO;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// オブジェクトのアプリケーションリスト画面に表示するアイコンイメージを登録するメッセージを送信する要求情報を保持するクラスを提供します。
    /// </summary>
    public class SetApplicationListIconRequest : SetIconRequest
    {
        #region 内部メンバ

        #endregion

        #region コンストラクタ

        /// <summary>
        /// SetApplicationListIconRequest クラスの新しいインスタンスを初期化します。
        /// </summary>
        public SetApplicationListIconRequest()
            : base(IconType.ApplicationList)
        {
        }

        #endregion

        /// <summary>
        /// オブジェクトのアプリケーションリスト画面に表示するアイコンイメージを登録するメッセージを送信します。
        /// </summary>
        /// <param name="address">アドレス</param>
        /// <param name="adminPassword">管理者パスワード</param>
        /// <param name="stream">JPEGファイルのストリーム</param>
        /// <returns>送信に成功した場合はTrue、NACK応答の場合はFalseが返却されます。</returns>
        public bool Send(string address, string adminPassword, Stream stream)
        {
            // Reset first so the NACK fields describe only this send.
            m_NackError = null;
            m_HasNackError = false;
            // Non-OpenAPI protocol types throw before the device is contacted.
            if (this.ClientProtocol.FunctionVersion.ApplicationType != CommonLibrary.Facade.ApplicationType.OpenAPI) 
            {
                    throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType);
            }
            SetupClient tc = SetupClientManager.GetSetupClient(address);
            tc.SetClientProtocol(ClientProtocol);
            try
            {
                // The stream is passed through unchanged; this method does not open, position or
                // close it.
                tc.SetApplicationListIcon(this, adminPassword, stream);
                return true;
            }
            catch (CommonLibrary.SDKLibraryNackException e)
            {
                m_NackError = (CommonLibrary.Facade.NackError)e;
                m_HasNackError = true;
                return false;
            }
        }

        /// <summary>
        /// オブジェクトのアプリケーションリスト画面に表示するアイコンイメージを登録するメッセージを送信します。
        /// </summary>
        /// <param name="address">アドレス</param>
        /// <param name="adminPassword">管理者パスワード</param>
        /// <param name="filePath">JPEGファイルのパス</param>
        /// <returns>送信に成功した場合はTrue、NACK応答の場合はFalseが返却されます。</returns>
        public bool Send(string address, string adminPassword, string filePath)
        {
            try
            {
                // The file is opened read-only while still allowing other readers, and it is
                // closed when the send returns, including on exceptions. A missing file or a bad
                // path throws from the FileStream constructor and is not caught here.
                using (FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    return Send(address, adminPassword, stream);
                }
            }
            catch (CommonLibrary.SDKLibraryNackException e)
            {
                // The stream overload already turns NACKs from the icon call into false. This
                // handler covers a NACK exception raised anywhere else in the block.
                m_NackError = (CommonLibrary.Facade.NackError)e;
                m_HasNackError = true;
                return false;
            }
        }

        /// <summary>
        /// オブジェクトのアプリケーションリスト画面に表示するアイコンイメージを登録する要求情報を取得します。
        /// </summary>
        /// <returns>生成されたオブジェクトのアプリケーションリスト画面に表示するアイコンイメージを登録する要求情報</returns>
        public override IF.ReqSetIconNS.ReqSetIcon ToReqSetIcon()
        {
            IF.ReqSetIconNS.ReqSetIcon ret = base.ToReqSetIcon();

            // The list icon request carries no application registration and always uses the file
            // name "ApplicationListIcon", whatever the base set.
            ret.ApplicationRegistration = null;
            ret.FileName = "ApplicationListIcon";

            return ret;
        }

        /// <summary>
        /// 要求情報からプロパティへのマッピングを行います。
        /// </summary>
        /// <param name="source">オブジェクトのアプリケーションリスト画面に表示するアイコンイメージを登録する要求情報</param>
        public override void ToReqSetIcon(IF.ReqSetIconNS.ReqSetIcon source)
        {
            // Adds no list-specific mapping; all of it happens in the base.
            base.ToReqSetIcon(source);
        }
    }
}
