/*
 * Converts the SDK request for setting a custom application setting into its message class. It
 * uses one path pair that maps AppButton, copied by CopyValue.CopyTo. Members not listed in the
 * table are not carried over.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V1_0.Convert {
    internal class SetCustomApplicationSettingParameter {
        private string[,] ReqParameterTable;

        public SetCustomApplicationSettingParameter() {
            // The first column is the message class path and the second is the SDK class path, the
            // same order used by the other converters.
            ReqParameterTable = new string[,] {
                {"AppReqExtSetCustomApplicationSetting.AppButton", "ReqSetCustomApplicationSetting.AppButton"}
            };
        }

        public DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting ToReqMessage(
                DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting input) {
            DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting ret =
                new DRADEVIO.OpenAPISDK.MessageSetup1_0Library.IF.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting();

            CopyValue cp = new CopyValue();
            // The same table and the true flag are used on every call. Each call fills a fresh
            // message object.
            cp.CopyTo(true, ReqParameterTable, input, ret);

            return ret;
        }
    }
}
