/*
 * Builds the MessageSetup4_0Library request for setting the account map configuration from the
 * SDK's ReqSetAccountMapConfiguration. It copies ApplicationRegistration and the five
 * configuration members through CopyValue.CopyTo with the flag set to true.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.IF.AppReqExtSetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{

    internal class SetAccountMapConfigurationParameter
    {
        /// <summary>
        /// The private constructor leaves only the static method usable.
        /// </summary>
        private SetAccountMapConfigurationParameter() { }

        public static AppReqExtSetAccountMapConfiguration ToReqMessage(ReqSetAccountMapConfiguration input)
        {
            // Each row holds the message-side path first and the SDK-side path second. A member
            // added to both types needs its own row here, or it will not reach the message.
            string[,] param = {{"AppReqExtSetAccountMapConfiguration.ApplicationRegistration", 
                              "ReqSetAccoountMapConfiguration.ApplicationRegistration"},
                                   {"AppReqExtSetAccountMapConfiguration.CurrencyUnit", 
                              "ReqSetAccoountMapConfiguration.CurrencyUnit"},
                                   {"AppReqExtSetAccountMapConfiguration.UnitSize", 
                              "ReqSetAccoountMapConfiguration.UnitSize"},
                                   {"AppReqExtSetAccountMapConfiguration.DocumentSizeList", 
                              "ReqSetAccoountMapConfiguration.DocumentSizeList"},
                                   {"AppReqExtSetAccountMapConfiguration.ScanAccountForm", 
                              "ReqSetAccoountMapConfiguration.ScanAccountForm"},
                                   {"AppReqExtSetAccountMapConfiguration.Configuration", 
                              "ReqSetAccoountMapConfiguration.Configuration"}};
            CopyValue copyValue = new CopyValue();
            AppReqExtSetAccountMapConfiguration msg = new AppReqExtSetAccountMapConfiguration();
            copyValue.CopyTo(true, param, input, msg);
            return msg;
        }

    }
}
