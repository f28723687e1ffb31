/*
 * Wraps a single optional Security object and gives it a deep copy and a value comparison. Clone
 * and Equals both delegate to Security's own Clone and Equals, so the copy depth and the meaning
 * of equality follow that class.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ImageTransferProtocolSettingNS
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
            // It starts with no Security; a null Security is a valid state that both Clone and
            // Equals handle.
            this.m_Security = null;
        }

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns>クローンインスタンス</returns>
        public ImageTransfer Clone()
        {
            ImageTransfer instance = new ImageTransfer();
            // Only a present Security is cloned; a null one leaves the new instance's field null.
            if (this.m_Security != null)
            {
                instance.Security = this.m_Security.Clone();
            }
            return instance;
        }

        /// <summary>
        /// 値比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>[true]イコール [false]イコールでない</returns>
        public bool Equals(ImageTransfer obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (this.m_Security == null && obj.Security != null ||
                this.m_Security != null && obj.Security == null)
            {
                return false;
            }
            // Two null Security values compare equal; when both are present, the decision is left
            // to Security.Equals.
            if (this.m_Security != null && obj.Security != null &&
                !obj.Security.Equals(this.m_Security))
            {
                return false;
            }
            return true;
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
