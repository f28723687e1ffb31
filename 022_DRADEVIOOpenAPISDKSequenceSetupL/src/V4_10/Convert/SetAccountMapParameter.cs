/*
 * Builds a new account-map message from a set-account-map request by copying three paired member
 * paths with CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    internal class SetAccountMapParameter
    {
        private SetAccountMapParameter()
        {
        }

        /// <summary>
        /// Transformation of request message of data format library
        /// </summary>
        /// <param name="input">Request body generation information</param>
        public static MessageSetup4_10Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap ToReqMessage(IF.ReqSetAccountMapNS.ReqSetAccountMap input)
        {
            // Each row pairs a path rooted at the output type name with one rooted at the input
            // type name.
            string[,] copyPair = new string[,]
                {
                    {"AppReqExtSetAccountMap.ApplicationRegistration","ReqSetAccountMap.ApplicationRegistration"},
                    {"AppReqExtSetAccountMap.SpecialUserType","ReqSetAccountMap.SpecialUserType"},
                    {"AppReqExtSetAccountMap.AccountMap","ReqSetAccountMap.AccountMap"}
                };

            // A new message object is created on each call, and it is the one CopyTo fills and the
            // method returns.
            MessageSetup4_10Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap ret = new MessageSetup4_10Library.IF.AppReqExtSetAccountMapNS.AppReqExtSetAccountMap();

            new CopyValue().CopyTo(true, copyPair, input, ret);

            return ret;
        }

    }
}
