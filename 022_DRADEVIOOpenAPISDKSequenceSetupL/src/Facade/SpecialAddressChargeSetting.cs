using System;
using System.Globalization;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Represents the information of the account(charge) when sending to the special address.
    /// </summary>
    public class SpecialAddressChargeSetting
    {
        private int m_ID;
        private decimal m_Charge;

        /// <summary>
        /// Initializes a new instance of the SpecialAddressChargeSetting class.
        /// </summary>
        public SpecialAddressChargeSetting()
        {
            // The charge is written with the invariant culture, so a value of 1.5m becomes "1.5"
            // on every locale and Parse reads it back the same way.
            m_Charge = 0.0m;
        }

        /// <summary>
        /// Creates a SpecialAddressAccount class object that represents the information of the account(charge) when sending to the special address.
        /// <para>SDK scan server is not support this method.</para>
        /// </summary>
        /// <returns>Returns a SpecialAddressAccount class object that represents the information of the account(charge) when sending to the special address.</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount
            ToSpecialAddressAccount()
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount specialAddressAccount = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount();

            // The int ID is written with the current culture, unlike the charge.
            specialAddressAccount.ID = this.m_ID.ToString();
            specialAddressAccount.Account = this.m_Charge.ToString(CultureInfo.InvariantCulture);
            return specialAddressAccount;
        }

        /// <summary>
        /// Acquires the information of the account(charge) when sending to the special address from the "Service Plan On Request".
        /// </summary>
        /// <param name="source">The SpecialAddressAccount class object that represents
        /// the information of the account(charge) when sending to the special address of the "Service Plan On Request".</param>
        public void Parse(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS.SpecialAddressAccount source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // A null ID or Account keeps the current value. A non-numeric string throws
            // FormatException, and an ID larger than int allows throws OverflowException.
            if (source.ID != null)
            {
                this.m_ID = Int32.Parse(source.ID);
            }
            if (source.Account != null)
            {
                this.m_Charge = Decimal.Parse(source.Account, CultureInfo.InvariantCulture);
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
        /// Gets and sets the charge.
        /// </summary>
        public decimal Charge
        {
            get { return m_Charge; }
            set { m_Charge = value; }
        }
    }
}
