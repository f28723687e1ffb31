/*
 * Groups the scan part of an account mapping: a ScanDocumentAccountList and a
 * SpecialAddressAccountList, both null after construction. AccountMap holds one of these through
 * its ScanMap property, and the properties store and return references with no checks.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.SpecialAddressAccountListNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AccountMapNS
{
    /// <summary>
    /// AccountMap/ScanMap
    /// </summary>
    public class ScanMap
    {
        private ScanDocumentAccountList m_ScanDocumentAccountList;
        private SpecialAddressAccountList m_SpecialAddressAccountList;

        /// <summary>
        /// Default constructor. All of properties are same as default value.
        /// </summary>
        public ScanMap()
        {
			m_ScanDocumentAccountList = null;
			m_SpecialAddressAccountList = null;
        }		

        /// <summary>
        /// A null list here means the part was never set, so code reading it should check for null
        /// before using its entries.
        /// </summary>
        public ScanDocumentAccountList ScanDocumentAccountList
        {
			get
			{
				return this.m_ScanDocumentAccountList;
			}
			set
			{
				this.m_ScanDocumentAccountList = value;
			}
		}
		public SpecialAddressAccountList SpecialAddressAccountList
        {
			get
			{
				return this.m_SpecialAddressAccountList;
			}
			set
			{
				this.m_SpecialAddressAccountList = value;
			}
		}
    }
}
