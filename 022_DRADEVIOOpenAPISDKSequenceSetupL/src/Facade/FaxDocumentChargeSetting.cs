using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS;
using System.Globalization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Represents the account(charge) information setting of the FAX document.
    /// </summary>
    public class FaxDocumentChargeSetting
    {
        private int m_ID;
        private decimal m_Standard;
        private decimal m_Fine;
        private decimal m_SuperFine;
        private decimal m_UltraFine;

        /// <summary>
        /// Initializes a new instance of the FaxDocumentChargeSetting class.
        /// </summary>
        public FaxDocumentChargeSetting()
        {
            // All four resolutions start at zero, so any tier missing from a parsed source is
            // written back as "0".
            m_Standard = 0.0m;
            m_Fine = 0.0m;
            m_SuperFine = 0.0m;
            m_UltraFine = 0.0m;
        }

        /// <summary>
        /// Creates a FaxDocumentAccount class object that represents the account information setting of the FAX document.
        /// <para>SDK scan server is not support this method.</para>
        /// </summary>
        /// <returns>Returns a FaxDocumentAccount class object that represents the account information setting of the FAX document.</returns>
        public FaxDocumentAccount ToFaxDocumentAccount()
        {
            FaxDocumentAccount faxDocumentAccount = new FaxDocumentAccount();

            faxDocumentAccount.ID = this.m_ID.ToString();
            // Invariant culture keeps the decimal separator as "." on every locale, which matches
            // what Parse expects.
            faxDocumentAccount.Standard = this.m_Standard.ToString(CultureInfo.InvariantCulture);
            faxDocumentAccount.Fine = this.m_Fine.ToString(CultureInfo.InvariantCulture);
            faxDocumentAccount.SuperFine = this.m_SuperFine.ToString(CultureInfo.InvariantCulture);
            faxDocumentAccount.UltraFine = this.m_UltraFine.ToString(CultureInfo.InvariantCulture);

            return faxDocumentAccount;
        }

        /// <summary>
        /// Acquires the account information setting of the FAX document from the "Service Plan On Request".
        /// </summary>
        /// <param name="source">The FaxDocumentAccount class object that represents the account information setting
        /// of the FAX document of the "Service Plan On Request".</param>
        public void Parse(FaxDocumentAccount source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // Each field is applied in order, so a bad value in a later field throws after the
            // earlier fields have already been updated.
            if (source.ID != null)
            {
                this.m_ID = Int32.Parse(source.ID);
            }
            if (source.Standard != null)
            {
                this.m_Standard = decimal.Parse(source.Standard, CultureInfo.InvariantCulture);
            }
            if (source.Fine != null)
            {
                this.m_Fine = decimal.Parse(source.Fine, CultureInfo.InvariantCulture);
            }
            if (source.SuperFine != null)
            {
                this.m_SuperFine = decimal.Parse(source.SuperFine, CultureInfo.InvariantCulture);
            }
            if (source.UltraFine != null)
            {
                this.m_UltraFine = decimal.Parse(source.UltraFine, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Gets and sets the ID.
        /// </summary>
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// Gets and sets the account(charge) of the standard.
        /// </summary>
        public decimal Standard
        {
            get { return m_Standard; }
            set { m_Standard = value; }
        }

        /// <summary>
        /// Gets and sets the account(charge) of the fine.
        /// </summary>
        public decimal Fine
        {
            get { return m_Fine; }
            set { m_Fine = value; }
        }

        /// <summary>
        /// Gets and sets the account(charge) of the super fine.
        /// </summary>
        public decimal SuperFine
        {
            get { return m_SuperFine; }
            set { m_SuperFine = value; }
        }

        /// <summary>
        /// Gets and sets the account(charge) of the ultra fine.
        /// </summary>
        public decimal UltraFine
        {
            get { return m_UltraFine; }
            set { m_UltraFine = value; }
        }
    }
}
