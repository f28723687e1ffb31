/*
 * Converts confirm calls for this message set. ToReqMessage maps the SDK confirm request to the
 * message request, and ToResSdkIF maps the message response to the SDK response. Each method
 * builds its own name table on every call, creates an empty target, and hands the flag, table,
 * source and target to a new CopyValue. The private constructor keeps the class from being
 * instantiated from outside.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    class ConfirmParameter
    {
        /// <summary>
        /// prevent default constructor generation
        /// </summary>
        private ConfirmParameter()
        { }

        /// <summary>
        /// convert
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            // The response rows cover only Result and Item, with the message path first.
            string[,] ParameterTable = new string[,]
            {
                {"AppResExtConfirm.Result" , "ResConfirm.Result" },
                {"AppResExtConfirm.Item","ResConfirm.Item"}
            };
            ResConfirm output = new ResConfirm();
            new CopyValue().CopyTo(false, ParameterTable, input, output);
            return output;
        }

        /// <summary>
        /// convert
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            // The rows list the message path first and the SDK path second, the same order as the
            // response table, even though the copy runs the other way.
            string[,] ParameterTable = new string[,]
            {
                {"AppReqExtConfirm.Session","ReqConfirm.Session" },
                {"AppReqExtConfirm.ApplicationRegistration","ReqConfirm.ApplicationRegistration"},
                {"AppReqExtConfirm.Item","ReqConfirmNS.Item"}
            };

            AppReqExtConfirm output = new AppReqExtConfirm();
            new CopyValue().CopyTo(true, ParameterTable, input, output);   
            return output;
        }
    }
}
