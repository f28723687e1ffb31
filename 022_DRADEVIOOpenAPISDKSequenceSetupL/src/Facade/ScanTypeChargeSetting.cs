using System.Globalization;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// This class is a model that represents ChargeSetting.
    /// </summary>
    /// <remarks>
    /// It corresponds to ChargeSettingScanType included in ReqSetChargedAuthenticationSetting.
    /// </remarks>
    public class ScanTypeChargeSetting
    {
        /// <summary>
        /// It is a constructor.
        /// Initialize the properties.
        /// </summary>
        public ScanTypeChargeSetting()
        {
            // All charges start at zero, so a new instance converts to "0" for each scan type.
            m_Push = (decimal)0;
            m_Pull = (decimal)0;
            m_NetWorkFax = (decimal)0;
        }

        /// <summary>
        /// It converts to class for internal processing.
        /// </summary>
        /// <returns>Class for internal processing.</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanTypeAccountNS.ScanTypeAccount ToScanTypeAccount()
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanTypeAccountNS.ScanTypeAccount obj = new SequenceSetupLibrary.IF.Common.ScanTypeAccountNS.ScanTypeAccount();

            // The three charges are written with the invariant culture so a decimal such as 1.5 is
            // sent as "1.5" and not "1,5", whatever the host's regional settings are.
            obj.PullScan = this.Pull.ToString(CultureInfo.InvariantCulture);
            obj.PushScan = this.Push.ToString(CultureInfo.InvariantCulture);
            obj.NetWorkFax = this.NetWorkFax.ToString(CultureInfo.InvariantCulture);
            return obj;
        }

        /// <summary>
        /// It parses an object that is a class for internal processing.
        /// </summary>
        /// <param name="source">Class for internal processing.</param>
        public void Parse(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanTypeAccountNS.ScanTypeAccount source)
        {
            // A missing source is refused outright rather than leaving the current charges in
            // place.
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // A null field leaves the matching charge unchanged, so a partial message only
            // overwrites the charges it carries; a non-numeric string makes decimal.Parse throw.
            if (source.PullScan != null)
            {
                // Parsing with the invariant culture mirrors ToScanTypeAccount, so a value written
                // there reads back unchanged.
                this.Pull = decimal.Parse(source.PullScan, CultureInfo.InvariantCulture);
            }

            if (source.PushScan != null)
            {
                this.Push = decimal.Parse(source.PushScan, CultureInfo.InvariantCulture);
            }

            if (source.NetWorkFax != null)
            {
                this.NetWorkFax = decimal.Parse(source.NetWorkFax, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Gets or sets the value of charge setting of Scan(Pull) in scan type authentication.
        /// </summary>
        public decimal Pull
        {
            get
            {
                return m_Pull;
            }
            set
            {
                m_Pull = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of charge setting of Scan(Push) in scan type authentication.
        /// </summary>
        public decimal Push
        {
            get
            {
                return m_Push;
            }
            set
            {
                m_Push = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of charge setting of Network Fax in scan type authentication.
        /// </summary>
        public decimal NetWorkFax
        {
            get
            {
                return m_NetWorkFax;
            }
            set
            {
                m_NetWorkFax = value;
            }
        }

        #region Field
        // Scan(Push)
        private decimal m_Push; 

        // Scan(Pull)
        private decimal m_Pull; 

        // Network Fax
        private decimal m_NetWorkFax; 
        #endregion
    }
}
