/*
 * Converts an SDK account map request into the version 2.1 message by copying
 * ApplicationRegistration, SpecialUserType and AccountMap through CopyValue.CopyTo. Only the
 * request direction is provided, as a static method that needs no instance.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    /// <summary>
    /// Request Parameter
    /// </summary>
    internal class SetAccountMapParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        private SetAccountMapParameter() { }

        /// <summary>
        /// ReqSetAccountMap → Message2.1.AppReqExtSetAccountMap変換。
        /// </summary>
        /// <param name="input">ReqSetAccountMap</param>
        /// <returns>AppReqExtSetAccountMap</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS.ReqSetAccountMap input)
        {
            // Each row pairs a message path on the left with the SDK path of the same member name
            // on the right.
            string[,] table = 
            { 
                //Req    //App
                {"AppReqExtSetAccountMap.ApplicationRegistration", "ReqSetAccountMap.ApplicationRegistration"},
                {"AppReqExtSetAccountMap.SpecialUserType", "ReqSetAccountMap.SpecialUserType"},
                {"AppReqExtSetAccountMap.AccountMap", "ReqSetAccountMap.AccountMap"}
            };

            DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap output = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap();
            CopyValue cls = new CopyValue();
            // true selects the SDK-to-message direction, filling the new message object.
            cls.CopyTo(true, table, input, output);
            return output;
        }
    }
}
