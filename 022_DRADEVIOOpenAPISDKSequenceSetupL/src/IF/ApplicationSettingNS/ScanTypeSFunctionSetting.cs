/*
 * Holds three scan-function options as booleans and converts them to and from the interface-layer
 * ScanTypeSFunction, with each flag converted by OAPConvert.OFFON. The two address options live in
 * a nested AddressOmitSetting on the interface side.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    public class ScanTypeSFunctionSetting
    {
        private bool m_EnableLdap;
        private bool m_AllowAddressOmitJob;
        private bool m_DisplayAddressTab;
        
        public ScanTypeSFunctionSetting()
        {
            m_EnableLdap = false;
            m_AllowAddressOmitJob = false;
            // The address tab defaults to shown, while LDAP and jobs without an address default to
            // off.
            m_DisplayAddressTab = true;
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScanTypeSFunction ToScanTypeSFunction()
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScanTypeSFunction ret = 
                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScanTypeSFunction();
            ret.Ldap = OAPConvert.OFFON(m_EnableLdap);
            // The nested object is always created, so the output always carries both address
            // flags, even at their defaults.
            ret.AddressOmitSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.AddressOmitSetting();
            ret.AddressOmitSetting.JobExecution = OAPConvert.OFFON(m_AllowAddressOmitJob);
            ret.AddressOmitSetting.AddressTab = OAPConvert.OFFON(m_DisplayAddressTab);
            return ret;
        }

        public void Parse(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScanTypeSFunction source)
        {
            if(source == null){
                throw new SDKLibraryArgumentNullException("source");
            }
            // Ldap is converted whatever the source holds, with no presence check like the one
            // used for the nested address flags.
            m_EnableLdap = OAPConvert.OFFON(source.Ldap);
            // Without an AddressOmitSetting the two address flags keep their current values; a
            // fresh instance keeps the tab shown and jobs without an address off.
            if(source.AddressOmitSetting != null){
                m_AllowAddressOmitJob = OAPConvert.OFFON(source.AddressOmitSetting.JobExecution);
                m_DisplayAddressTab = OAPConvert.OFFON(source.AddressOmitSetting.AddressTab);
            }
        }
   
        public bool EnableLdap {
            get{ return m_EnableLdap; }
            set{ m_EnableLdap = value; }
        }

        public bool AllowAddressOmitJob {
            get{ return m_AllowAddressOmitJob; }
            set{ m_AllowAddressOmitJob = value; }
        }

        public bool DisplayAddressTab {
            get{ return m_DisplayAddressTab; }
            set{ m_DisplayAddressTab = value; }
        }
    }
}
