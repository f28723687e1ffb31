using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// ユビキタスプリントのクライアント設定情報です: on or off, the timeout (seconds) and the print
    /// protocol, sent and read as the protocol's ClientSetting in the form StorageSettingInfo uses
    /// (the flag through OAPConvert.OFFON, the details only when it is on).
    /// </summary>
    public class ClientSettingInfo
    {
        private bool m_Enabled;

        private int m_Timeout;

        private PrintProtocolType m_PrintProtocol;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public ClientSettingInfo()
        {
            m_Enabled = false;
            m_Timeout = 60;
            m_PrintProtocol = PrintProtocolType.RAWPort;
        }

        /// <summary>
        /// XMLの構造体に変換します。
        /// </summary>
        public IF.Common.UbiquitousPrintSettingNS.ClientSetting ToClientSetting()
        {
            IF.Common.UbiquitousPrintSettingNS.ClientSetting target = new IF.Common.UbiquitousPrintSettingNS.ClientSetting();
            target.Enable = OAPConvert.OFFON(m_Enabled);
            if (m_Enabled)
            {
                target.Timeout = Convert.ToString(m_Timeout);
                target.PrintProtocolSetting = ((int)m_PrintProtocol).ToString();
            }
            return target;
        }

        /// <summary>
        /// XMLの構造体から読み込みます; a missing element keeps the current value, an unknown
        /// protocol becomes Undefined.
        /// </summary>
        public void Parse(IF.Common.UbiquitousPrintSettingNS.ClientSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            if (source.Enable != null)
            {
                m_Enabled = OAPConvert.OFFON(source.Enable);
            }
            if (m_Enabled)
            {
                if (source.Timeout != null)
                {
                    m_Timeout = Convert.ToInt32(source.Timeout);
                }
                if (source.PrintProtocolSetting != null)
                {
                    int value;
                    m_PrintProtocol = int.TryParse(source.PrintProtocolSetting, out value) && Enum.IsDefined(typeof(PrintProtocolType), value)
                        ? (PrintProtocolType)value : PrintProtocolType.Undefined;
                }
            }
        }

        /// <summary>【取得/設定可能】クライアント機能</summary>
        public bool Enabled
        {
            get { return m_Enabled; }
            set { m_Enabled = value; }
        }

        /// <summary>【取得/設定可能】タイムアウト(秒)</summary>
        public int Timeout
        {
            get { return m_Timeout; }
            set { m_Timeout = value; }
        }

        /// <summary>【取得/設定可能】印刷プロトコル</summary>
        public PrintProtocolType PrintProtocol
        {
            get { return m_PrintProtocol; }
            set { m_PrintProtocol = value; }
        }
    }
}
