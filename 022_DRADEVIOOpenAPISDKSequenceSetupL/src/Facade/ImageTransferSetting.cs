/*
 * Abstract base for a scan transfer destination. It owns the encryption setting and the protocol
 * type that the protocol-specific subclasses share, and maps them to and from
 * ImageTransferProtocolSetting. Subclasses override both ToImageTransferProtocolSetting overloads,
 * call the base first, and then add their own configuration element. Parsing tolerates unknown
 * protocol numbers by storing Undefined instead of failing. The public Protocol setter refuses
 * Undefined, so outside parsing that value can reach the object only through the constructor
 * argument or the protected field.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 外部転送ポリシー設定をあらわすクラスの抽象クラスです。
    /// </summary>
    public abstract class ImageTransferSetting
    {
        /// <summary>
        /// 外部転送時のセキュリティ設定をあらわすフィールドです。
        /// </summary>
        private EncryptionSetting m_Encryption;
        /// <summary>
        /// 外部転送プロトコルをあらわすフィールドです。
        /// </summary>
        protected ScanTransferProtocolType m_Protocol;

        #region 生成と破棄
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="protocol">外部転送プロトコル</param>
        public ImageTransferSetting(ScanTransferProtocolType protocol)
        {
            // The encryption object is created once here and exposed only through a getter, so
            // callers and parsing modify this same instance rather than replacing it.
            this.m_Encryption = new EncryptionSetting();
            this.m_Protocol = protocol;
        }
        #endregion

        #region メソッド
        /// <summary>
        /// <see cref="ImageTransferProtocolSetting"/>型のオブジェクトを返します。
        /// </summary>
        /// <returns>外部転送ポリシー設定(<see cref="ImageTransferProtocolSetting"/>型のオブジェクト)。</returns>
        public virtual ImageTransferProtocolSetting ToImageTransferProtocolSetting()
        {
            ImageTransferProtocolSetting target = new ImageTransferProtocolSetting();
            target.ImageTransfer = new ImageTransfer();
            target.ImageTransfer.Security = new Security();
            // The intermediate ImageTransfer and Security nodes are always created, so the
            // encryption element is present on every call.
            target.ImageTransfer.Security.Encription = this.m_Encryption.ToEncription();
            // The protocol goes out as its integer in decimal text.
            target.Type = ((int)this.m_Protocol).ToString();
            return (target);
        }

        /// <summary>
        /// <see cref="ImageTransferProtocolSetting"/>のプロパティをこのクラスのプロパティに反映します。
        /// </summary>
        /// <param name="source">設定項目をこのクラスに反映するための<see cref="ImageTransferProtocolSetting"/></param>
        public virtual void ToImageTransferProtocolSetting(ImageTransferProtocolSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            // Each level of the path is checked, so a message without an encryption element leaves
            // the current encryption settings as they were.
            if (source.ImageTransfer != null && source.ImageTransfer.Security != null && source.ImageTransfer.Security.Encription != null)
            {
                this.m_Encryption.Parse(source.ImageTransfer.Security.Encription);
            }
            if (source.Type != null)
            {
                // A non-numeric Type such as "abc" and a number not defined in
                // ScanTransferProtocolType both become Undefined rather than throwing. Only a
                // defined number is cast and stored, and a null Type keeps the current protocol.
                int protocolIntValue;
                //数値に変換できない時。
                if (!int.TryParse(source.Type, out protocolIntValue))
                {
                    this.m_Protocol = ScanTransferProtocolType.Undefined;
                }
                else
                {
                    //存在しない外部転送プロトコルが指定されていたとき。
                    if (!Enum.IsDefined(typeof(ScanTransferProtocolType), protocolIntValue))
                    {
                        this.m_Protocol = ScanTransferProtocolType.Undefined;
                    }
                    else
                    {
                        this.m_Protocol = (ScanTransferProtocolType)protocolIntValue;
                    }
                }
            }            
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 外部転送時のセキュリティ設定をあらわすプロパティです。
        /// </summary>
        public EncryptionSetting Encryption
        {
            get
            {
                return (this.m_Encryption);
            }
        }

        /// <summary>
        /// 外部転送プロトコルをあらわすプロパティです。
        /// </summary>
        public ScanTransferProtocolType Protocol
        {
            get
            {
                return (this.m_Protocol);
            }
            set
            {
                // Undefined marks values read from a message that this enum does not know, so
                // assigning it directly throws ArgumentOutOfRangeException and the stored protocol
                // is left unchanged.
                if (value == ScanTransferProtocolType.Undefined)
                {
                    throw new ArgumentOutOfRangeException(value + " cannot be set. Undefined enum property can be used in getters during the use of higher version MFPs.");
                }
                this.m_Protocol = value;
            }
        }
        #endregion
    }
}
