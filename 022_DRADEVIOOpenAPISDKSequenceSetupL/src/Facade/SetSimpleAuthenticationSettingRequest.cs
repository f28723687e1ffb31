/*
 * Sends a simple authentication setting to a device: the constructor fixes the base request to
 * that setting kind and creates an empty SimpleAuthenticationSettingInfo, and the two overrides
 * add that info to what the base request writes or reads, the base running first in each
 * direction.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class SetSimpleAuthenticationSettingRequest: SetDeviceSettingRequest 
    {

        private SimpleAuthenticationSettingInfo m_SimpleAuthenticationSetting;
         public SetSimpleAuthenticationSettingRequest(): base(DeviceSettingType.SimpleAuthenticationSetting)
         {
             m_SimpleAuthenticationSetting = new SimpleAuthenticationSettingInfo();
         }

         public override ReqSetDeviceSetting ToReqSetDeviceSetting()
         {
             ReqSetDeviceSetting reqSetDeviceSetting = base.ToReqSetDeviceSetting();
             // Only the SimpleAuthenticationSetting section is filled here, from whatever object
             // the SimpleAuthenticationSetting property currently holds.
             reqSetDeviceSetting.SimpleAuthenticationSetting = m_SimpleAuthenticationSetting.ToSimpleAuthenticationSetting();

             return reqSetDeviceSetting;            
         }

         public override void ToReqSetDeviceSetting(ReqSetDeviceSetting source)
         {
             base.ToReqSetDeviceSetting(source);
             // A missing section keeps the held setting as it was, while a present one is merged
             // into the existing info object instead of replacing it.
             if (source.SimpleAuthenticationSetting != null)
             {
                 m_SimpleAuthenticationSetting.ToSimpleAuthenticationSetting(source.SimpleAuthenticationSetting);
             }
         }

        public SimpleAuthenticationSettingInfo SimpleAuthenticationSetting
        {
            get { return m_SimpleAuthenticationSetting; }
            set { m_SimpleAuthenticationSetting = value; }
        }

    }
}
