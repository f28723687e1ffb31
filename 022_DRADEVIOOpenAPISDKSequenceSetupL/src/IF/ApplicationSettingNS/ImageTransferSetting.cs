/*
 * Base class for image transfer settings: it keeps an encryption setting and a protocol type and
 * converts them to and from an ImageTransferProtocolSetting record. Parse, which subclasses may
 * override, turns the numeric Type text into the enum and passes any nested encryption record to
 * m_Encryption. ToImageTransferProtocolSetting builds the ImageTransfer and Security wrappers
 * around m_Encryption's output and writes the type back as a number. ProtocolType has no setter,
 * so only this class and its subclasses can change it.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    public abstract class ImageTransferSetting
    {
        /// <summary>
        /// 暗号化設定項目
        /// </summary>
        private EncryptionSetting m_Encryption;
        /// <summary>
        /// プロトコル種別
        /// </summary>
        protected ImageTransferProtocolType m_ProtocolType;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ImageTransferSetting()
        {
            m_Encryption = new EncryptionSetting();
        }

        /// <summary>
        /// 指定したImageTransferProtocolSettingをキーワード引数に従って値を設定する
        /// </summary>
        /// <param name="source">設定する値を参照するImageTransferProtocolSetting</param>
        public virtual void Parse(ImageTransferProtocolSetting source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            if (source.Type == null)
            {
                // A null Type is reported as out of range rather than as a null argument;
                // non-numeric text makes int.Parse throw a FormatException instead.
                throw new SDKLibraryArgumentOutOfRangeException("source.Type");
            }
            // The type is converted before the encryption, so an exception here leaves
            // m_Encryption untouched.
            m_ProtocolType = (ImageTransferProtocolType)int.Parse(source.Type);
            // If any link of the nested chain is missing, m_Encryption keeps its current values.
            if (source.ImageTransfer != null && source.ImageTransfer.Security != null && source.ImageTransfer.Security.Encription != null)
            {
                m_Encryption.Parse(source.ImageTransfer.Security.Encription);
            }
        }

        /// <summary>
        /// このインスタンスの設定値で初期化された ImageTransferProtocolSetting を生成する
        /// </summary>
        /// <returns>このインスタンスの設定値を元に作成された ImageTransferProtocolSetting </returns>
        public virtual ImageTransferProtocolSetting ToImageTransferProtocolSetting()
        {
            ImageTransferProtocolSetting setting = new ImageTransferProtocolSetting();
            setting.ImageTransfer = new ImageTransfer();
            setting.ImageTransfer.Security = new Security();
            // m_Encryption is dereferenced here, so the Encryption setter must not be given null
            // before this is called.
            setting.ImageTransfer.Security.Encription = m_Encryption.ToEncription();
            setting.Type = ((int)m_ProtocolType).ToString();
            return setting;
        }

        /// <summary>
        /// 暗号化設定
        /// </summary>
        public EncryptionSetting Encryption
        {
            get { return m_Encryption; }
            set { m_Encryption = value; }
        }

        /// <summary>
        /// プロトコル種別
        /// </summary>
        public ImageTransferProtocolType ProtocolType
        {
            get { return m_ProtocolType; }
        }
    }
}
