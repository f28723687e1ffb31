/*
 * Holds an encryption on/off flag with key and IV strings, and converts them to and from the
 * interface-layer Encription object, using OAPConvert.ONOFF for the flag in both directions.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    public class EncryptionSetting
    {
        private Boolean m_Enable;
        private String m_Key;
        private String m_IV;

        public EncryptionSetting()
        {
            m_Enable = false;
            // Key and IV start empty and change only through Parse or the setters.
            m_Key = string.Empty;
            m_IV = string.Empty;
        }

        public void Parse(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS.Encription source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            // All three fields are overwritten whatever the source holds, so a source whose Key or
            // Iv is null sets that field to null here.
            this.m_Enable = OAPConvert.ONOFF(source.Enable);
            this.m_Key = source.Key;
            this.m_IV = source.Iv;
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS.Encription ToEncription()
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS.Encription ret =
                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS.Encription();
            // The flag goes through the same ONOFF converter that Parse uses, so a value read in
            // and written back passes through one mapping each way.
            ret.Enable = OAPConvert.ONOFF(this.m_Enable);
            ret.Key = this.m_Key;
            ret.Iv = this.m_IV;   
            return ret;
        }

        public string  Key
        {
            get { return m_Key; }
            set { m_Key = value; }
        }

        public string  IV
        {
            get { return m_IV; }
            set { m_IV = value; }
        }

       public Boolean Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }
}
