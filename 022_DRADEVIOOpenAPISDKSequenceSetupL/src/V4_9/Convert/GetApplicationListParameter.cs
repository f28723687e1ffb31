/*
 * Converts the 4.9 application list reply into the SDK result. ToResSdkIF copies the application
 * registration list and the general application registration list into a new ResGetApplicationList
 * through CopyValue.CopyTo. This class has no request conversion.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtGetApplicationListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtGetApplicationListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetApplicationListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    internal class GetApplicationListParameter
    {
        private GetApplicationListParameter()
        {
        }
        public static ResGetApplicationList ToResSdkIF(AppResExtGetApplicationList input)
        { 
			// Both rows copy whole lists by member name, and the false flag in the call below
			// marks the message object as the source.
			string[,] DefinitionValue = new string[,]{
					{"AppResExtGetApplicationList.ApplicationRegistrationList", "ResGetApplicationList.ApplicationRegistrationList"},
					{"AppResExtGetApplicationList.GeneralApplicationRegistrationList", "ResGetApplicationList.GeneralApplicationRegistrationList"}
					};

            ResGetApplicationList output = new ResGetApplicationList();
			// 共通項目の詰替え処理
			new CopyValue().CopyTo(false, DefinitionValue, input, output);
            return output;
        }
    }
}
