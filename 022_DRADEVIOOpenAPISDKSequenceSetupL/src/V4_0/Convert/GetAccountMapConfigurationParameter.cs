/*
 * Maps the SDK request and response types for the account map configuration to and from their
 * MessageSetup4_0Library counterparts. Each direction hands a table of property-path pairs to
 * CopyValue.CopyTo. Both tables list the message-side path first and the SDK-side path second,
 * even though the request runs from SDK to message and the response runs the other way. The two
 * calls differ in the boolean they pass: true for the request, false for the response.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppResExtGetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{

    internal class GetAccountMapConfigurationParameter
    {
        /// <summary>
        /// The private constructor restricts use to the two static methods.
        /// </summary>
        private GetAccountMapConfigurationParameter() { }

        public static AppReqExtGetAccountMapConfiguration ToReqMessage(ReqGetAccountMapConfiguration input)
        {
            // Only ApplicationRegistration is carried into the request. Every other member of the
            // message stays as its constructor left it.
            string[,] param = {{"AppReqExtGetAccountMapConfiguration.ApplicationRegistration", 
                              "ReqGetAccoountMapConfiguration.ApplicationRegistration"}};
            CopyValue copyValue = new CopyValue();
            AppReqExtGetAccountMapConfiguration msg = new AppReqExtGetAccountMapConfiguration();
            copyValue.CopyTo(true, param, input, msg);
            return msg;
        }

        public static ResGetAccountMapConfiguration ToResSdkIF(AppResExtGetAccountMapConfiguration input)
        {
            // Five members are copied back into the SDK response. Any message member not listed
            // here does not reach ResGetAccountMapConfiguration.
            string[,] param = {{"AppResExtGetAccountMapConfiguration.CurrencyUnit", 
                              "ResGetAccountMapConfiguration.CurrencyUnit"},
                                   {"AppResExtGetAccountMapConfiguration.UnitSize", 
                              "ResGetAccountMapConfiguration.UnitSize"},
                                   {"AppResExtGetAccountMapConfiguration.DocumentSizeList", 
                              "ResGetAccountMapConfiguration.DocumentSizeList"},
                                   {"AppResExtGetAccountMapConfiguration.ScanAccountForm", 
                              "ResGetAccountMapConfiguration.ScanAccountForm"},
                                   {"AppResExtGetAccountMapConfiguration.Configuration", 
                              "ResGetAccountMapConfiguration.Configuration"}};
            CopyValue copyValue = new CopyValue();
            // Created empty, so the returned object holds only what CopyTo fills from the table.
            ResGetAccountMapConfiguration res = new ResGetAccountMapConfiguration();
            copyValue.CopyTo(false, param, input, res);
            return res;
        }
    }
}
