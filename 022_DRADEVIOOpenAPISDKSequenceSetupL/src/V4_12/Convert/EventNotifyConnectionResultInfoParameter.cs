/*
 * Turns a device connection-result report into the SDK's report type by running a one-row name
 * table through CopyValue.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.DevRptExtNotifyConnectionResultInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    internal class EventNotifyConnectionResultInfoParameter
    {
        /// <summary>
        /// The private constructor keeps the class static-only.
        /// </summary>
        private EventNotifyConnectionResultInfoParameter()
        {
        }
        public static RptNotifyConnectionResultInfo ToRptSdkIF(DevRptExtNotifyConnectionResultInfo input)
        { 
			// The left name is the device message member and the right one is the SDK member; the
			// table lists only DeviceInformation.
			string[,] DefinitionValue = new string[,]{
					{"DevRptExtNotifyConnectionResultInfo.DeviceInformation", "RptNotifyConnectionResultInfo.DeviceInformation"}
					};

            RptNotifyConnectionResultInfo output = new RptNotifyConnectionResultInfo();
			// 共通項目の詰替え処理
			new CopyValue().CopyTo(false, DefinitionValue, input, output);
            return output;
        }
    }
}
