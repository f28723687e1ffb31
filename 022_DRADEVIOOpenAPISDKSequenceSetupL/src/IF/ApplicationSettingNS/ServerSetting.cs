using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    ///Server information used when communicating with CommandService.Web
    public class ServerSetting
    {
        /// <summary>
        /// server address
        /// </summary>
        private string m_Address;

        /// <summary>
        /// server port
        /// </summary>
        private int m_Port;

        /// <summary>
        /// Information indicating whether SSL is used
        /// </summary>
        private bool m_UseSSL;

        /// <summary>
        /// Timeout during communication
        /// </summary>
        private int m_Timeout;

        #region Constructor

        /// <summary>
        /// ServerSetting constructor
        /// </summary>
        public ServerSetting() : this("192.168.0.1", 50001, false, 120)
        {
        }

        /// <summary>
        /// ServerSetting constructor
        /// </summary>
        /// <param name="ipAddress">server address</param>
        /// <param name="port">server port</param>
        /// <param name="useSSL">Information indicating whether SSL is used</param>
        public ServerSetting(string ipAddress, int port, bool useSSL) : this(ipAddress, port, useSSL, 120)
        {
        }

        /// <summary>
        /// ServerSetting constructor
        /// </summary>
        /// <param name="ipAddress">server address</param>
        /// <param name="port">server port</param>
        /// <param name="useSSL">Information indicating whether SSL is used</param>
        /// <param name="timeout">Timeout during communication</param>
        public ServerSetting(string ipAddress, int port, bool useSSL, int timeout)
        {
            // The values are stored as given. Port and timeout are not range-checked here, and the
            // address is not validated.
            m_Address = ipAddress;
            m_Port = port;
            m_UseSSL = useSSL;
            m_Timeout = timeout;

        }

        #endregion

        #region Instance method


        /// <summary>
        /// Convert to PrimarySetting class for communication
        /// </summary>
        /// <returns>Converted PrimarySetting</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.PrimarySetting ToPrimarySetting()
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.PrimarySetting primarySetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.PrimarySetting();
            primarySetting.Address = m_Address;
            // The numbers are written as text for the communication form. Example: port 50001 and
            // timeout 120 become "50001" and "120".
            primarySetting.PortNo = m_Port.ToString();
            primarySetting.TimeOut = m_Timeout.ToString();
            // A new SslSetting is always created, so the result always states the SSL flag
            // explicitly, even when SSL is off.
            primarySetting.SslSetting = new SslSetting();
            primarySetting.SslSetting.Enable = OAPConvert.OFFON(m_UseSSL);

            return primarySetting;
        }

        /// <summary>
        /// Creates an object from a class with communication device setting information for communication
        /// </summary>
        /// <param name="source">Source of object to create</param>
        public void Parse(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.PrimarySetting source)
        {
            // The null check happens before any field is written, so a null source leaves the
            // current values unchanged.
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            m_Address = source.Address;
            // PortNo is required: null throws ArgumentNullException and non-numeric text throws
            // FormatException. Address has already been overwritten by then, so a failed Parse can
            // leave the object partly updated.
            m_Port = int.Parse(source.PortNo);
            if (source.TimeOut != null)
            {
                m_Timeout = int.Parse(source.TimeOut);
            }
            else
            {
                // A missing TimeOut falls back to 120, the same default the constructors use. An
                // empty or non-numeric TimeOut still throws.
                m_Timeout = 120;
            }

            if (source.SslSetting != null)
            {
                m_UseSSL = OAPConvert.OFFON(source.SslSetting.Enable);
            }
            else
            {
                // A missing SslSetting means SSL is off, which matches the default constructor.
                m_UseSSL = false;
            }
        }

        #endregion

        #region Property

        /// <summary>
        ///  Property to get/set server address
        ///  Corresponds to ApplicationDetailParserV20.xsd AddressData type.
        /// </summary>
        public string Address
        {
            get { return this.m_Address; }
            set { this.m_Address = value; }
        }

        /// <summary>
        ///  Property that gets/sets the server port
        ///  Corresponds to ApplicationDetailParserV20.xsd PortNoData type.
        /// </summary>
        public int Port
        {
            get { return this.m_Port; }
            set { this.m_Port = value; }
        }

        /// <summary>
        ///  Property for getting/setting whether to use SSL
        /// </summary>
        public bool UseSSL
        {
            get { return this.m_UseSSL; }
            set { this.m_UseSSL = value; }
        }

        ///  Property that gets/sets the timeout time during communication
        ///  Corresponds to ApplicationDetailParserV20.xsd TimeOutData type.
        public int Timeout
        {
            get { return this.m_Timeout; }
            set { this.m_Timeout = value; }
        }

        #endregion
    }
}
