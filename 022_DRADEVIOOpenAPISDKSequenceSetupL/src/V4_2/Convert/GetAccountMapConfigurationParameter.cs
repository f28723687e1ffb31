/*
 * Converts the account map configuration read between the SDK types and the MessageSetup4_2Library
 * types. ToReqMessage sends only the application registration into a new message request, and
 * ToResSdkIF copies five configuration members from the message response into a new SDK response.
 * Each method hands CopyValue.CopyTo a table of Type.Member pairs, message name first, with the
 * flag true for the request and false for the response.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    class GetAccountMapConfigurationParameter
    {
		/// <summary>
		/// A private constructor alone means no instance can be created outside the class.
		/// </summary>
		private GetAccountMapConfigurationParameter()
        {
        }


        public static AppReqExtGetAccountMapConfiguration ToReqMessage(
            ReqGetAccountMapConfiguration input
            )
        {
			string[,] paramMap = {
								 {"AppReqExtGetAccountMapConfiguration.ApplicationRegistration","ReqGetAccoountMapConfiguration.ApplicationRegistration"}
			};

            AppReqExtGetAccountMapConfiguration retValue = new AppReqExtGetAccountMapConfiguration();
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, paramMap, input, retValue);
            return retValue;
        }


        public static ResGetAccountMapConfiguration ToResSdkIF(
            AppResExtGetAccountMapConfiguration input
            )
        {
			// A string[,] initializer needs every row to have the same length, so each row stays
			// one message name and one SDK name. The rows list the currency unit, unit size,
			// document size list, scan account form and configuration.
			string[,] paramMap = {
								 {"AppResExtGetAccountMapConfiguration.CurrencyUnit","ResGetAccountMapConfiguration.CurrencyUnit"},
								 {"AppResExtGetAccountMapConfiguration.UnitSize","ResGetAccountMapConfiguration.UnitSize"},
								 {"AppResExtGetAccountMapConfiguration.DocumentSizeList","ResGetAccountMapConfiguration.DocumentSizeList"},
								 {"AppResExtGetAccountMapConfiguration.ScanAccountForm","ResGetAccountMapConfiguration.ScanAccountForm"},
								 {"AppResExtGetAccountMapConfiguration.Configuration","ResGetAccountMapConfiguration.Configuration"}
			};

            ResGetAccountMapConfiguration retValue = new ResGetAccountMapConfiguration();
            CopyValue copy = new CopyValue();
            copy.CopyTo(false, paramMap, input, retValue);
            return retValue;
        }

    }
}
