/*
 * Builds the 4.6 reboot message from the SDK request by mapping its single ApplicationRegistration
 * member through CopyValue.
 */
using System;
using System.Collections.Generic;

using KM = DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtRebootNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    internal class RebootParameter
    {
        private RebootParameter()
        {
        }

        public static KM.AppReqExtReboot ToReqMessage(IF.ReqRebootNS.ReqReboot input)
        {
            string[,] item_param;
            KM.AppReqExtReboot output;

            item_param = new string[1, 2]{
          { "AppReqExtReboot.ApplicationRegistration"	 , "ReqReboot.ApplicationRegistration"        }
        };
            output = new KM.AppReqExtReboot();

            CopyValue theCopyValue = new CopyValue();
            theCopyValue.CopyTo(true, item_param, input, output);

            return output;
        }
    }
}
