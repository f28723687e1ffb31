/*
 * Converts the delete-application exchange in both directions and copies only
 * ApplicationRegistration through CopyValue. ToReqMessage goes from SDK request to device request
 * with the flag true. ToResSdkIF goes from device response to SDK response with the flag false.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppResExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    internal class DeleteApplicationParameter
    {
        private DeleteApplicationParameter()
        {
        }
        public static AppReqExtDeleteApplication ToReqMessage(ReqDeleteApplication input)
        { 
			string[,] DefinitionValue = new string[,]{
					{"AppReqExtDeleteApplication.ApplicationRegistration", "ReqDeleteApplication.ApplicationRegistration"}
					};

            AppReqExtDeleteApplication output = new AppReqExtDeleteApplication();
			// 共通項目の詰替え処理
			new CopyValue().CopyTo(true, DefinitionValue, input, output);
            return output;
        }
        public static ResDeleteApplication ToResSdkIF(AppResExtDeleteApplication input)
        { 
			// The response table also names only ApplicationRegistration, so it is the only member
			// listed for copying into the SDK response.
			string[,] DefinitionValue = new string[,]{
					{"AppResExtDeleteApplication.ApplicationRegistration", "ResDeleteApplication.ApplicationRegistration"}
					};

            ResDeleteApplication output = new ResDeleteApplication();
			// 共通項目の詰替え処理
			new CopyValue().CopyTo(false, DefinitionValue, input, output);
            return output;
        }
    }
}
