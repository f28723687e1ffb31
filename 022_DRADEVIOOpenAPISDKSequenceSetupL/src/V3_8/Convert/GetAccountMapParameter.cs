/*
 * Converts the get-account-map exchange using static methods. The private constructor blocks
 * instances, and each call builds its own name table, CopyValue and output. ToReqMessage passes
 * true to CopyValue.CopyTo for the request, and ToResSdkIF passes false for the reply.
 */
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    internal class GetAccountMapParameter
    {
        private GetAccountMapParameter()
        {
        }
        public static AppReqExtGetAccountMap ToReqMessage(ReqGetAccountMap input)
        {
            // The request names ApplicationRegistration and SpecialUserType; AccountMap appears
            // only in the reply table.
            string[,] ReqParameterTable = new string[,] {
            {"AppReqExtGetAccountMap.ApplicationRegistration"           ,"ReqGetAccountMap.ApplicationRegistration"                    } ,
            {"AppReqExtGetAccountMap.SpecialUserType"                   ,"ReqGetAccountMap.SpecialUserType"                            }
                };
            AppReqExtGetAccountMap output = new AppReqExtGetAccountMap();
            CopyValue copyValue_Instance = new CopyValue();
            // Req Parameter Copy.
            copyValue_Instance.CopyTo(true, ReqParameterTable, input, output);
            return output;
        }
        public static ResGetAccountMap ToResSdkIF(AppResExtGetAccountMap input)
        {
            // The reply names Result, SpecialUserType and AccountMap, with the message-side path
            // in column 0 and the SDK-side path in column 1, as in the request table.
            string[,] ResParameterTable = new string[,] {
            {"AppResExtGetAccountMap.Result"                            ,"ResGetAccountMap.Result"                                      } ,
            {"AppResExtGetAccountMap.SpecialUserType"                   ,"ResGetAccountMap.SpecialUserType"                             } ,
            {"AppResExtGetAccountMap.AccountMap"                        ,"ResGetAccountMap.AccountMap"                                  }
                };
            // A new output per call, so no reply state carries over between calls.
            ResGetAccountMap output = new ResGetAccountMap();
            CopyValue copyValue_Instance = new CopyValue();
            // Res Parameter Copy.
            copyValue_Instance.CopyTo(false, ResParameterTable, input, output);
            return output;
        }
    }
}
