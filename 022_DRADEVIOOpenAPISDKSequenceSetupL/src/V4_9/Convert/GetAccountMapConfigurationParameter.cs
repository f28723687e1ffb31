/*
 * Converts the get-account-map-configuration exchange. The request sends only the application
 * registration to the device. The response brings back currency unit, unit size, document size
 * list, scan account form and configuration. Both directions build a fresh output and fill it with
 * CopyValue from a two-column name table.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    internal class GetAccountMapConfigurationParameter
    {
        private GetAccountMapConfigurationParameter()
        {
        }
        public static AppReqExtGetAccountMapConfiguration ToReqMessage(ReqGetAccountMapConfiguration input)
        { 
			string[,] DefinitionValue = new string[,]{
					{"AppReqExtGetAccountMapConfiguration.ApplicationRegistration", "ReqGetAccoountMapConfiguration.ApplicationRegistration"}
					};

            // Filled with the flag true for the request direction.
            AppReqExtGetAccountMapConfiguration output = new AppReqExtGetAccountMapConfiguration();
			// 共通項目の詰替え処理
			new CopyValue().CopyTo(true, DefinitionValue, input, output);
            return output;
        }
        public static ResGetAccountMapConfiguration ToResSdkIF(AppResExtGetAccountMapConfiguration input)
        { 
			// Five members map across with identical property names on both sides, and the flag
			// false is used for this response.
			string[,] DefinitionValue = new string[,]{
					{"AppResExtGetAccountMapConfiguration.CurrencyUnit", "ResGetAccountMapConfiguration.CurrencyUnit"},
					{"AppResExtGetAccountMapConfiguration.UnitSize", "ResGetAccountMapConfiguration.UnitSize"},
					{"AppResExtGetAccountMapConfiguration.DocumentSizeList", "ResGetAccountMapConfiguration.DocumentSizeList"},
					{"AppResExtGetAccountMapConfiguration.ScanAccountForm", "ResGetAccountMapConfiguration.ScanAccountForm"},
					{"AppResExtGetAccountMapConfiguration.Configuration", "ResGetAccountMapConfiguration.Configuration"}
					};

            ResGetAccountMapConfiguration output = new ResGetAccountMapConfiguration();
			// 共通項目の詰替え処理
			new CopyValue().CopyTo(false, DefinitionValue, input, output);
            return output;
        }
    }
}
