/*
 * Converts the version 2.0 get-account-map-configuration exchange. ToReqMessage copies the
 * application registration into a new request message, and ToResSdkIF copies five configuration
 * values from the response into a new SDK result. Both steps rely on CopyValue.CopyTo with a
 * static name table, passing true on the request side and false on the response side.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtGetAccountMapConfigurationNS;

using REQSDKIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using RESSDKIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    class GetAccountMapConfigurationParameter
    {
        /// <summary>
        /// There is one row, so the application registration is the only request value this
        /// conversion names.
        /// </summary>
        private static string[,] ReqParameterTable = {
            { "AppReqExtGetAccountMapConfiguration.ApplicationRegistration"     , "ReqGetAccoountMapConfiguration.ApplicationRegistration"}
        };

        /// <summary>
        /// Five rows, from currency unit through configuration, each pairing a response path with
        /// the same-named path on the SDK result.
        /// </summary>
        private static string[,] ResParameterTable = {
            { "AppResExtGetAccountMapConfiguration.CurrencyUnit"             , "ResGetAccountMapConfiguration.CurrencyUnit"           },
            { "AppResExtGetAccountMapConfiguration.UnitSize"                 , "ResGetAccountMapConfiguration.UnitSize"               },
            { "AppResExtGetAccountMapConfiguration.DocumentSizeList"         , "ResGetAccountMapConfiguration.DocumentSizeList"       },
            { "AppResExtGetAccountMapConfiguration.ScanAccountForm"         , "ResGetAccountMapConfiguration.ScanAccountForm"       },
            { "AppResExtGetAccountMapConfiguration.Configuration"             , "ResGetAccountMapConfiguration.Configuration"           }
        };

        private GetAccountMapConfigurationParameter()
        {
        }

        /// <summary>
        /// The method is static, so callers convert without creating an instance; the private
        /// constructor blocks construction.
        /// </summary>
        public static AppReqExtGetAccountMapConfiguration ToReqMessage(REQSDKIF.ReqGetAccountMapConfiguration input)
        {
            AppReqExtGetAccountMapConfiguration result = new AppReqExtGetAccountMapConfiguration();
            new CopyValue().CopyTo(true, ReqParameterTable, input, result);
            return result;
        }

        public static RESSDKIF.ResGetAccountMapConfiguration ToResSdkIF(AppResExtGetAccountMapConfiguration input)
        {
            RESSDKIF.ResGetAccountMapConfiguration result = new RESSDKIF.ResGetAccountMapConfiguration();
            new CopyValue().CopyTo(false, ResParameterTable, input, result);
            return result;
        }
    }
}
