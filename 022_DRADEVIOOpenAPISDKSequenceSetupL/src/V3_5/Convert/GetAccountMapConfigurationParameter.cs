/*
 * Converts account-map configuration traffic in both directions. ToReqMessage maps the SDK request
 * to the message request with the flag true. ToResSdkIF maps the response message back to the SDK
 * result with the flag false. Both methods build a fresh output, describe the copy as rows of
 * message-side and SDK-side names, and leave the member-by-member work to CopyValue.CopyTo.
 */
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    internal class GetAccountMapConfigurationParameter
    {
        private GetAccountMapConfigurationParameter() { }

        /// <summary>
        /// ReqGetAccountMapConfigurationΪAppReqExtGetAccountMapConfiguration
        /// </summary>
        public static AppReqExtGetAccountMapConfiguration ToReqMessage(ReqGetAccountMapConfiguration input)
        {
            // The request table has a single row, for the application registration.
            string[,] w_ParameterTable ={{"AppReqExtGetAccountMapConfiguration.ApplicationRegistration",
                                              "ReqGetAccoountMapConfiguration.ApplicationRegistration"}};

            AppReqExtGetAccountMapConfiguration output = new AppReqExtGetAccountMapConfiguration();

            new CopyValue().CopyTo(true, w_ParameterTable, input, output);

            return output;
        }
        /// <summary>
        /// AppResExtGetAccountMapConfigurationΪResGetAccountMapConfiguration
        /// </summary>
        public static ResGetAccountMapConfiguration ToResSdkIF(AppResExtGetAccountMapConfiguration input)
        {
            // Five response members are named: currency unit, unit size, document size list, scan
            // account form and configuration. Here the first column names the input type.
            string[,] w_ParameterTable ={{"AppResExtGetAccountMapConfiguration.CurrencyUnit",
                                           "ResGetAccountMapConfiguration.CurrencyUnit"},
                                        {"AppResExtGetAccountMapConfiguration.UnitSize",
                                           "ResGetAccountMapConfiguration.UnitSize"},
                                        {"AppResExtGetAccountMapConfiguration.DocumentSizeList",
                                           "ResGetAccountMapConfiguration.DocumentSizeList"},
                                        {"AppResExtGetAccountMapConfiguration.ScanAccountForm",
                                           "ResGetAccountMapConfiguration.ScanAccountForm"},
                                        {"AppResExtGetAccountMapConfiguration.Configuration",
                                           "ResGetAccountMapConfiguration.Configuration"}};

            ResGetAccountMapConfiguration output = new ResGetAccountMapConfiguration();

            // The flag false is used because the input is the message-side response.
            new CopyValue().CopyTo(false, w_ParameterTable, input, output);

            return output;
        }
    }
}
