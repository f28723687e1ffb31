using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetApplicationListNS;
using MsgAppResExtGetApplicationListNS = DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetApplicationListNS;
using ResGetApplicationListSdkIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Convert
{
    /// <summary>
    /// Class to convert the object of an application to the object of the message process mechanism.
    /// </summary>
    class GetApplicationListParameter
    {
        /// <summary>
        /// The private constructor blocks instantiation, so only the static converter is used.
        /// </summary>
        private GetApplicationListParameter() { }

        /// <summary>
        /// Convert MsgAppResExtGetApplicationListNS.AppResExtGetApplicationList object to ResGetApplicationListSdkIF.ResGetApplicationList object.
        /// </summary>
        /// <param name="input">input</param>
        /// <returns>result</returns>
        public static ResGetApplicationListSdkIF.ResGetApplicationList ToResSdkIF(MsgAppResExtGetApplicationListNS.AppResExtGetApplicationList input)
        {
            // Only the registration list is mapped, so any other response member is not named for
            // the copy.
            string[,] ParameterTable = { { "AppResExtGetApplicationList.ApplicationRegistrationList", "ResGetApplicationList.ApplicationRegistrationList" } };

            ResGetApplicationListSdkIF.ResGetApplicationList output;
            output = new ResGetApplicationListSdkIF.ResGetApplicationList();
            CopyValue val = new CopyValue();
            // False is passed because this call goes from the message side to the SDK side.
            val.CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
