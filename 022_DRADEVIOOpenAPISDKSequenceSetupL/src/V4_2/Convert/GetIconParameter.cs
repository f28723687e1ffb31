/*
 * Converts the get-icon exchange. ToReqMessage maps application registration, icon type, icon and
 * grouping setting from the SDK request onto the device request, and ToResSdkIF maps the device
 * response back. Both use CopyValue with a name table, passing true for the request and false for
 * the response.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_2Library.IF.AppResExtGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_2.Convert
{
    internal class GetIconParameter
    {
        /// <summary>
        /// The private constructor means the class offers only static conversions.
        /// </summary>
        private GetIconParameter()
        {
        }
        public static AppReqExtGetIcon ToReqMessage(ReqGetIcon input)
        { 
			string[,] DefinitionValue = new string[,]{
					{"AppReqExtGetIcon.ApplicationRegistration", "ReqGetIcon.ApplicationRegistration"},
					{"AppReqExtGetIcon.IconType", "ReqGetIcon.IconType"},
					{"AppReqExtGetIcon.Icon", "ReqGetIcon.Icon"},
					{"AppReqExtGetIcon.ApplicationGroupingSetting", "ReqGetIcon.ApplicationGroupingSetting"}
					};

            AppReqExtGetIcon output = new AppReqExtGetIcon();
			// 共通項目の詰替え処理
			new CopyValue().CopyTo(true, DefinitionValue, input, output);
            return output;
        }
        public static ResGetIcon ToResSdkIF(AppResExtGetIcon input)
        { 
			// The response copies the result, icon data, file name, signed form and grouping setting by
			// name.
			string[,] DefinitionValue = new string[,]{
					{"AppResExtGetIcon.IconType", "ResGetIcon.IconType"},
					{"AppResExtGetIcon.Icon", "ResGetIcon.Icon"},
					{"AppResExtGetIcon.Result", "ResGetIcon.Result"},
					{"AppResExtGetIcon.FileName", "ResGetIcon.FileName"},
					{"AppResExtGetIcon.theSignedForm", "ResGetIcon.theSignedForm"},
					{"AppResExtGetIcon.ApplicationGroupingSetting", "ResGetIcon.ApplicationGroupingSetting"}
					};

            ResGetIcon output = new ResGetIcon();
			// 共通項目の詰替え処理
			new CopyValue().CopyTo(false, DefinitionValue, input, output);

            // FileStream is not in the name table, so it is carried over here by direct
            // assignment; the response shares the same stream object as the device message.
            output.FileStream = input.FileStream;

            return output;
        }
    }
}
