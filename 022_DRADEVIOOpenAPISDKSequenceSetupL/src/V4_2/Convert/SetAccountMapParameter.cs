/*
 * Maps an SDK set-account-map request onto the device request message, copying application
 * registration, special user type and account map by name through CopyValue. Only the request
 * direction is converted here.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtSetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    internal class SetAccountMapParameter
    {
        /// <summary>
        /// The private constructor means the class offers only the static conversion.
        /// </summary>
        private SetAccountMapParameter()
        {
        }
        public static AppReqExtSetAccountMap ToReqMessage(ReqSetAccountMap input)
        { 
			// Each row pairs the device message member with the SDK request member of the same
			// property name.
			string[,] DefinitionValue = new string[,]{
					{"AppReqExtSetAccountMap.ApplicationRegistration", "ReqSetAccountMap.ApplicationRegistration"},
					{"AppReqExtSetAccountMap.SpecialUserType", "ReqSetAccountMap.SpecialUserType"},
					{"AppReqExtSetAccountMap.AccountMap", "ReqSetAccountMap.AccountMap"}
					};

            AppReqExtSetAccountMap output = new AppReqExtSetAccountMap();
			// 共通項目の詰替え処理
			new CopyValue().CopyTo(true, DefinitionValue, input, output);
            return output;
        }
    }
}
