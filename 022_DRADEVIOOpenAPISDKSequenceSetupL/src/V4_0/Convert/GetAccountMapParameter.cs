/*
 * Converts the get-account-map exchange for MessageSetup4_0. ToReqMessage copies
 * ApplicationRegistration and SpecialUserType from the SDK request into a new message request,
 * using CopyTo flag true. ToResSdkIF copies Result, SpecialUserType and AccountMap from the
 * message response into a new SDK result, using flag false. Both methods rebuild their tables on
 * every call.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    using System;

    internal class GetAccountMapParameter
    {
        /// <summary>
        /// Private constructor, because both members are static.
        /// </summary>
        private GetAccountMapParameter()
        {
        }

        public static MessageSetup4_0Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap ToReqMessage(SequenceSetupLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap input)
        {
            // Model ÅÀ Message
            string[,] ReqParameterTable = 
            {
                { "AppReqExtGetAccountMap.ApplicationRegistration", "ReqGetAccountMap.ApplicationRegistration" },
                { "AppReqExtGetAccountMap.SpecialUserType", "ReqGetAccountMap.SpecialUserType" }
            };

            MessageSetup4_0Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap output = new MessageSetup4_0Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap();

            // In the request table, left paths name this output and right paths name the SDK
            // input.
            new CopyValue().CopyTo(true, ReqParameterTable, input, output);

            return output;
        }

		public static SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap ToResSdkIF(MessageSetup4_0Library.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap input)
        {
            // SpecialUserType has a row in both tables, so the request conversion carries it out
            // and the response conversion carries it back.
            string[,] ResParameterTable = 
            {
                { "AppResExtGetAccountMap.Result", "ResGetAccountMap.Result" },
                { "AppResExtGetAccountMap.SpecialUserType", "ResGetAccountMap.SpecialUserType" },
                { "AppResExtGetAccountMap.AccountMap", "ResGetAccountMap.AccountMap" }
            };

            SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap output = new SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap();

            new CopyValue().CopyTo(false, ResParameterTable, input, output);

            return output;
        }
    }
}
