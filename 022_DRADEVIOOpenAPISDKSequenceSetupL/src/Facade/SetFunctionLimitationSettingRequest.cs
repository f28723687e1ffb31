/*
 * Sends a function limitation setting to a device: the constructor fixes the base request to that
 * setting kind and creates an empty FunctionLimitationSettingInfo, and the two overrides add that
 * info on top of what the base request writes or reads.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class SetFunctionLimitationSettingRequest : SetDeviceSettingRequest
    {

        private FunctionLimitationSettingInfo m_FunctionLimitationSetting;
        public SetFunctionLimitationSettingRequest()
            : base(DeviceSettingType.FunctionLimitation)
        {
            m_FunctionLimitationSetting = new FunctionLimitationSettingInfo();
        }

        public override ReqSetDeviceSetting ToReqSetDeviceSetting()
        {
            ReqSetDeviceSetting reqSetDeviceSetting = base.ToReqSetDeviceSetting();
            // The base builds the common request first; this fills only the FunctionLimitation
            // section from the current FunctionLimitationSetting object.
            reqSetDeviceSetting.FunctionLimitation = m_FunctionLimitationSetting.ToFunctionLimitationSetting();
            return reqSetDeviceSetting;
        }

        public override void ToReqSetDeviceSetting(ReqSetDeviceSetting source)
        {
            base.ToReqSetDeviceSetting(source);
            // An absent section leaves the held setting unchanged, and a present one updates the
            // info object in place rather than replacing it.
            if (source.FunctionLimitation != null)
            {
                m_FunctionLimitationSetting.ToFunctionLimitationSetting(source.FunctionLimitation);
            }
        }

        public FunctionLimitationSettingInfo FunctionLimitationSetting
        {
            get { return m_FunctionLimitationSetting; }
            set { m_FunctionLimitationSetting = value; }
        }
    }
}
