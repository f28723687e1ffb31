/*
 * Holds a simplex and a duplex credit as decimals and converts them to and from a
 * PrintSideAccount. The account stores these values as strings written and read with the invariant
 * culture, so 1.5 becomes "1.5" whatever the machine's locale.
 */
using System;

using SequenceSetupLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using CommonLibrary = DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    /// <summary>
    /// Print Side Credit Class
    /// </summary>
    public class PrintSideCreditSetting
    {
        private decimal m_Simplex;
        private decimal m_Duplex;

        /// <summary>
        /// Both credits start at zero. Parse skips a null field, so that credit stays at zero or
        /// keeps whatever value it held before.
        /// </summary>
        public PrintSideCreditSetting()
        {
            m_Simplex = 0;
            m_Duplex = 0;
        }

        /// <summary>
        /// clone
        /// </summary>
        public PrintSideCreditSetting Clone()
        {
            // decimal is a value type, so the copy shares no state with this instance and either
            // one can be changed without affecting the other.
            PrintSideCreditSetting copy = new PrintSideCreditSetting();
            copy.Simplex = this.m_Simplex;
            copy.Duplex = this.m_Duplex;
            return copy;
        }

        /// <summary>
        /// Convert to PrintSideAccount.
        /// </summary>
        /// <returns>PrintSideAccount</returns>
        public SequenceSetupLibrary.IF.Common.PrintSideAccountNS.PrintSideAccount ToPrintSideAccount()
        {
            SequenceSetupLibrary.IF.Common.PrintSideAccountNS.PrintSideAccount account = new SequenceSetupLibrary.IF.Common.PrintSideAccountNS.PrintSideAccount();
            // decimal.ToString keeps the stored scale, so 2.50m is written as "2.50", not "2.5".
            account.Simplex = m_Simplex.ToString(System.Globalization.CultureInfo.InvariantCulture);
            account.Duplex = m_Duplex.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return account;
        }

        /// <summary>
        /// Parse from PrintSideAccount.
        /// </summary>
        /// <param name="source">PrintSideAccount.</param>
        public void Parse(SequenceSetupLibrary.IF.Common.PrintSideAccountNS.PrintSideAccount source)
        {
            if (source == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("source");
            }
            // Simplex is parsed before Duplex. If only the Duplex string is not a valid number,
            // Decimal.Parse throws a FormatException after Simplex has already been updated.
            if (source.Simplex != null)
            {
                m_Simplex = Decimal.Parse(source.Simplex, System.Globalization.CultureInfo.InvariantCulture);
            }
            if (source.Duplex != null)
            {
                m_Duplex = Decimal.Parse(source.Duplex, System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Simplex
        /// </summary>
        public decimal Simplex
        {
            get { return m_Simplex; }
            set { m_Simplex = value; }
        }

        /// <summary>
        /// Duplex
        /// </summary>
        public decimal Duplex
        {
            get { return m_Duplex; }
            set { m_Duplex = value; }
        }

    }
}
