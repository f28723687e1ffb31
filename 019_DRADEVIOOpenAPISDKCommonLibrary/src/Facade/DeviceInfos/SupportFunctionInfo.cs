/*
 * Capability record for a device's functions: scan, print, copy, four numbered fax flags, SIP fax,
 * internet fax, IP address fax and a USB host board. All eleven flags start false in the
 * constructor, and each has its own getter and setter, so the object is filled in one flag at a
 * time after creation. No flag depends on another. For example, Fax2 can be true while Fax is
 * false, because the setters perform no cross-checks.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class SupportFunctionInfo
    {
        private bool m_Scan;
        private bool m_Print;
        private bool m_Copy;
        private bool m_Fax;
        /// <summary>
        /// Fax2, Fax3 and Fax4 are separate from Fax and from each other, and no setter copies a
        /// value between them.
        /// </summary>
        private bool m_Fax2;
        private bool m_Fax3;
        private bool m_Fax4;
        /// <summary>
        /// SipFax, IFax and IPAddressFax are likewise stored independently of the plain fax flags.
        /// </summary>
        private bool m_SipFax;
        private bool m_IFax;
        private bool m_IPAddressFax;
        private bool m_UsbHostBoard;

        /// <summary>
        /// A fresh instance therefore claims no function at all. Code that reads it before it is
        /// filled in sees every feature as unsupported.
        /// </summary>
        public SupportFunctionInfo()
        {
            this.m_Scan = false;
            this.m_Print = false;
            this.m_Copy = false;
            this.m_Fax = false;
            this.m_Fax2 = false;
            this.m_Fax3 = false;
            this.m_Fax4 = false;
            this.m_SipFax = false;
            this.m_IFax = false;
            this.m_IPAddressFax = false;
            this.m_UsbHostBoard = false;
        }

        public bool Scan
        {
            get
            {
                return this.m_Scan;
            }
            set
            {
                this.m_Scan = value;
            }
        }

        public bool Print
        {
            get
            {
                return this.m_Print;
            }
            set
            {
                this.m_Print = value;
            }
        }

        public bool Copy
        {
            get
            {
                return this.m_Copy;
            }
            set
            {
                this.m_Copy = value;
            }
        }

        public bool Fax
        {
            get
            {
                return this.m_Fax;
            }
            set
            {
                this.m_Fax = value;
            }
        }

        public bool Fax2
        {
            get
            {
                return this.m_Fax2;
            }
            set
            {
                this.m_Fax2 = value;
            }
        }

        public bool Fax3
        {
            get
            {
                return this.m_Fax3;
            }
            set
            {
                this.m_Fax3 = value;
            }
        }

        public bool Fax4
        {
            get
            {
                return this.m_Fax4;
            }
            set
            {
                this.m_Fax4 = value;
            }
        }

        public bool SipFax
        {
            get
            {
                return this.m_SipFax;
            }
            set
            {
                this.m_SipFax = value;
            }
        }

        public bool IFax
        {
            get
            {
                return this.m_IFax;
            }
            set
            {
                this.m_IFax = value;
            }
        }

        public bool IPAddressFax
        {
            get
            {
                return this.m_IPAddressFax;
            }
            set
            {
                this.m_IPAddressFax = value;
            }
        }

        /// <summary>
        /// Stored the same way as the fax and scan flags, with no link to any of them.
        /// </summary>
        public bool UsbHostBoard
        {
            get
            {
                return this.m_UsbHostBoard;
            }
            set
            {
                this.m_UsbHostBoard = value;
            }
        }
    }
}
