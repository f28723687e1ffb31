using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// ServerSetting property class.
    /// </summary>
    /// <remarks>The object of this class has the value to be set.</remarks>
    public class ServerSetting
    {
        /// <summary>
        /// The constructor.
        /// </summary>
        public ServerSetting()
        {
            // Defaults are an empty address, SSL off, a timeout of 120 and no destination URI; the
            // port number starts at 0.
            m_Address = String.Empty;
            m_Ssl = false;
            m_TimeOut = 120;
            m_ConnectionDestinationURI = String.Empty;
        }

        /// <summary>
        /// ServerSetting value is set in PrimarySetting of class for internal processing.
        /// </summary>
        /// <returns>object of class for internal processing,The value is set.</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.PrimarySetting ToServerSetting()
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.PrimarySetting ret = new SequenceSetupLibrary.IF.Common.DetailSettingNS.PrimarySetting();

            ret.Address = this.Address;
            // Numbers are sent as plain strings, and the SSL flag goes through OAPConvert.OFFON to
            // the device's on/off form.
            ret.PortNo = this.PortNo.ToString();
            ret.SslSetting = new SequenceSetupLibrary.IF.Common.DetailSettingNS.SslSetting();
            ret.SslSetting.Enable = OAPConvert.OFFON(this.Ssl);
            ret.TimeOut = this.TimeOut.ToString();
            // The URI is only sent when it is non-empty, so an empty value leaves the element out
            // of the message.
            if (!String.IsNullOrEmpty(this.ConnectionDestinationURI))
            {
                ret.ConnectionDestinationURI = this.ConnectionDestinationURI;
            }

            return ret;
        }

        /// <summary>
        /// The value of PrimarySetting is set in ServerSetting property .
        /// </summary>
        /// <param name="source">The object of PrimarySetting.</param>
        public void ToServerSetting(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.PrimarySetting source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            // Each field is only overwritten when present in the message, so missing values keep
            // the current settings; a non-numeric port or timeout makes int.Parse throw.
            if (source.Address != null)
            {
                m_Address = source.Address;
            }
            if (source.PortNo != null)
            {
                m_PortNo = int.Parse(source.PortNo);
            }
            if (source.SslSetting != null)
            {
                m_Ssl = OAPConvert.OFFON(source.SslSetting.Enable);
            }
            if (source.TimeOut != null)
            {
                m_TimeOut = int.Parse(source.TimeOut);
            }
            if (source.ConnectionDestinationURI != null)
            {
                m_ConnectionDestinationURI = source.ConnectionDestinationURI;
            }
        }

        /// <summary>
        /// ServerSetting value is set in SecondarySetting of class for internal processing.
        /// </summary>
        /// <returns>object of class for internal processing,The value is set.</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.SecondarySetting ToSecondaryServerSetting()
        {
            // This produces the same fields as ToServerSetting, but in the secondary server's
            // message class.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.SecondarySetting ret = new SequenceSetupLibrary.IF.Common.DetailSettingNS.SecondarySetting();

            ret.Address = this.Address;
            ret.PortNo = this.PortNo.ToString();
            ret.SslSetting = new SequenceSetupLibrary.IF.Common.DetailSettingNS.SslSetting();
            ret.SslSetting.Enable = OAPConvert.OFFON(this.Ssl);
            ret.TimeOut = this.TimeOut.ToString();
            if (!String.IsNullOrEmpty(this.ConnectionDestinationURI))
            {
                ret.ConnectionDestinationURI = this.ConnectionDestinationURI;
            }

            return ret;
        }

        /// <summary>
        /// The value of SecondarySetting is set in ServerSetting property .
        /// </summary>
        /// <param name="source">The object of SecondarySetting.</param>
        public void ToSecondaryServerSetting(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.SecondarySetting source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            if (source.Address != null)
            {
                m_Address = source.Address;
            }
            if (source.PortNo != null)
            {
                m_PortNo = int.Parse(source.PortNo);
            }
            if (source.SslSetting != null)
            {
                m_Ssl = OAPConvert.OFFON(source.SslSetting.Enable);
            }
            if (source.TimeOut != null)
            {
                m_TimeOut = int.Parse(source.TimeOut);
            }
            if (source.ConnectionDestinationURI != null)
            {
                m_ConnectionDestinationURI = source.ConnectionDestinationURI;
            }
        }

        /// <summary>
        /// Get or set the IP address.
        /// </summary>
        public String Address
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
        /// Get or set the port’s number.
        /// </summary>
        public int PortNo
        {
            get
            {
                return m_PortNo;
            }

            set
            {
                m_PortNo = value;
            }
        }

        /// <summary>
        /// Get or set the SSL of enabled.
        /// </summary>
        public bool Ssl
        {
            get
            {
                return m_Ssl;
            }

            set
            {
                m_Ssl = value;
            }
        }

        /// <summary>
        /// Get or set the value of TimeOut.
        /// </summary>
        public int TimeOut
        {
            get
            {
                return m_TimeOut;
            }

            set
            {
                m_TimeOut = value;
            }
        }

        /// <summary>
        /// Get or set the value of ConnectionDestinationURI.
        /// </summary>
        public String ConnectionDestinationURI
        {
            get
            {
                return m_ConnectionDestinationURI;
            }

            set
            {
                m_ConnectionDestinationURI = value;
            }
        }

        private String m_Address;
        private int m_PortNo;
        private bool m_Ssl;
        private int m_TimeOut;
        private String m_ConnectionDestinationURI;
    }
}
