/*
 * Keeps a server address, port and timeout and converts them to and from the string-typed
 * PrimarySetting and SecondarySetting records. The two To methods write identical values into
 * their own record types, each with a new SslSetting, and the two Parse overloads read the same
 * three fields back. The constructors chain into the three-argument one, and 120 is the timeout
 * used whenever none is given, either to a constructor or in a parsed record.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    public class AuthServerSetting
    {
        private string m_Address;

        private int m_Port;

        private int m_Timeout;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AuthServerSetting()
            : this("192.168.0.1", 50001, 120)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="address">サーバー物理アドレス</param>
        /// <param name="port">通信ポート</param>
        public AuthServerSetting(string address, int port)
            : this(address, port, 120)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="address">サーバー物理アドレス</param>
        /// <param name="port">通信ポート</param>
        /// <param name="timeout">通信のタイムアウト時間</param>
        public AuthServerSetting(string address, int port, int timeout)
        {
            // All constructors end here; the shorter ones pass a timeout of 120, the same value
            // Parse falls back to.
            m_Address = address;
            m_Port = port;
            m_Timeout = timeout;
        }

        /// <summary>
        /// このインスタンスの設定値で初期化された PrimarySetting を生成する
        /// </summary>
        /// <returns>このインスタンスの設定値を元に作成された PrimarySetting </returns>
        public PrimarySetting ToPrimarySetting()
        {
            PrimarySetting setting = new PrimarySetting();
            setting.Address = this.m_Address;
            // Port and timeout become decimal text; Parse turns them back into integers with
            // Int32.Parse.
            setting.PortNo = this.m_Port.ToString();
            setting.TimeOut = this.m_Timeout.ToString();
            setting.SslSetting = new SslSetting();
            // Enable is always the fixed string "2". No field of this class controls it and Parse
            // does not read it, so a read followed by a write always emits "2".
            setting.SslSetting.Enable = "2";
            return setting;
        }

        /// <summary>
        /// このインスタンスの設定値で初期化された SecondarySetting を生成する
        /// </summary>
        /// <returns>このインスタンスの設定値を元に作成された SecondarySetting </returns>
        public SecondarySetting ToSecondarySetting()
        {
            // Builds the same values as ToPrimarySetting, only into the secondary record type.
            SecondarySetting setting = new SecondarySetting();
            setting.Address = this.m_Address;
            setting.PortNo = this.m_Port.ToString();
            setting.TimeOut = this.m_Timeout.ToString();
            setting.SslSetting = new SslSetting();
            setting.SslSetting.Enable = "2";
            return setting;
        }

        /// <summary>
        /// 指定した PrimarySetting をキーワード引数に従って値を設定する
        /// </summary>
        /// <param name="source">設定する値を参照する PrimarySetting</param>
        public void Parse(PrimarySetting source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            m_Address = source.Address;
            // Int32.Parse throws on a null or non-numeric port; only the timeout has a fallback.
            m_Port = Int32.Parse(source.PortNo);
            // Example: a source with PortNo "8080" and no TimeOut yields Port 8080 and Timeout
            // 120.
            if (source.TimeOut != null)
            {
                m_Timeout = Int32.Parse(source.TimeOut);
            }
            else
            {
                m_Timeout = 120;
            }
        }

        /// <summary>
        /// 指定した SecondarySetting をキーワード引数に従って値を設定する
        /// </summary>
        /// <param name="source">設定する値を参照する SecondarySetting</param>
        public void Parse(SecondarySetting source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            m_Address = source.Address;
            m_Port = Int32.Parse(source.PortNo);
            if (source.TimeOut != null)
            {
                m_Timeout = Int32.Parse(source.TimeOut);
            }
            else
            {
                m_Timeout = 120;
            }
        }

        /// <summary>
        /// サーバー物理アドレス
        /// </summary>
        public string Address
        {
            get
            {
                return m_Address;
            }
            set
            {
                m_Address = value;
            }
        }

        /// <summary>
        /// 通信ポート
        /// </summary>
        public int Port
        {
            get
            {
                return m_Port;
            }
            set
            {
                m_Port = value;
            }
        }

        /// <summary>
        /// 通信のタイムアウト時間
        /// </summary>
        public int Timeout
        {
            get
            {
                return m_Timeout;
            }
            set
            {
                m_Timeout = value;
            }
        }
    }
}
