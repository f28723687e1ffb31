/*
 * Wraps a single Security object for image transfer; the constructor leaves it null, so readers
 * must check Security before use when nothing was assigned.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ImageTransferProtocolSettingNS
{
    /// <summary>
    /// 画像転送プロトコル一覧
    /// </summary>
    public class ImageTransfer
    {
        /// <summary>
        /// セキュリティ設定
        /// </summary>
        private Security m_Security;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ImageTransfer()
        {
            this.m_Security = null;
        }

        ///<summary>
        ///Security
        ///</summary>
        public Security Security
        {
            get { return this.m_Security; }
            set { this.m_Security = value; }
        }
    }
}
