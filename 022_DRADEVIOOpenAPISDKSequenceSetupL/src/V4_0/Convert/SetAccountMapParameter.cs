/*
 * Converts the SDK set-account-map request into the message-library request, using a per-call name
 * table and CopyValue.CopyTo with true, the value request conversions here use. The class has only
 * this static method: its private constructor blocks instances, and it defines no reply
 * conversion.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetAccountMapNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    internal class SetAccountMapParameter
    {
        private SetAccountMapParameter()
        {
        }
        public static AppReqExtSetAccountMap ToReqMessage(ReqSetAccountMap input)
        {
            // Three rows, message-side path first: ApplicationRegistration, SpecialUserType and
            // AccountMap.
            string[,] ReqParameterTable = new string[,] {
            {"AppReqExtSetAccountMap.ApplicationRegistration"           ,"ReqSetAccountMap.ApplicationRegistration"                    } ,
            {"AppReqExtSetAccountMap.SpecialUserType"                   ,"ReqSetAccountMap.SpecialUserType"                            } ,
            {"AppReqExtSetAccountMap.AccountMap"                        ,"ReqSetAccountMap.AccountMap"                                 }
                };
            AppReqExtSetAccountMap output = new AppReqExtSetAccountMap();
            CopyValue copyValue_Instance = new CopyValue();
            // Req Parameter Copy.
            copyValue_Instance.CopyTo(true, ReqParameterTable, input, output);
            return output;
        }
    }
}
