/*
 * Converts delete-application calls between the SDK types and the 2.0 message types. Each static
 * method creates a new target and passes it to CopyValue.CopyTo with a one-row name table, then
 * returns it. Requests pass true and responses pass false. ApplicationRegistration is the only
 * field mapped in either direction.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtDeleteApplicationNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtDeleteApplicationNS;
using MsgAppReqExtDeleteApplicationNS = DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtDeleteApplicationNS;
using MsgAppResExtDeleteApplicationNS = DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppResExtDeleteApplicationNS;
using ReqDeleteApplicationSdkIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using ResDeleteApplicationSdkIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    /// <summary>
    /// Class to convert the object of an application to the object of the message process mechanism.
    /// </summary>
    class DeleteApplicationParameter
    {
        /// <summary>
        /// The private constructor keeps the class from being instantiated; both converters are
        /// called on the type.
        /// </summary>
        private DeleteApplicationParameter() { }
        /// <summary>
        /// Convert SDK object to MsgAppReqExtDeleteApplicationNS.AppReqExtDeleteApplication object.
        /// </summary>
        /// <param name="input">input</param>
        /// <returns>result</returns>
        public static MsgAppReqExtDeleteApplicationNS.AppReqExtDeleteApplication ToReqMessage(ReqDeleteApplicationSdkIF.ReqDeleteApplication input)
        {
            // The table is local, so it is rebuilt on each call. Its single row pairs the message
            // field name with the SDK field name.
            string[,] ParameterTable = { { "AppReqExtDeleteApplication.ApplicationRegistration", "ReqDeleteApplication.ApplicationRegistration" } };

            MsgAppReqExtDeleteApplicationNS.AppReqExtDeleteApplication output;
            output = new MsgAppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();

            CopyValue val = new CopyValue();
            val.CopyTo(true, ParameterTable, input, output);

            return output;

        }

        /// <summary>
        /// Convert MsgAppResExtDeleteApplicationNS.AppResExtDeleteApplication object to ResDeleteApplicationSdkIF.ResDeleteApplication object.
        /// </summary>
        /// <param name="input">input</param>
        /// <returns>result</returns>
        public static ResDeleteApplicationSdkIF.ResDeleteApplication ToResSdkIF(MsgAppResExtDeleteApplicationNS.AppResExtDeleteApplication input)
        {
            // Responses carry back only ApplicationRegistration. Any other field of the message
            // response is not mapped onto the SDK object.
            string[,] ParameterTable = { { "AppResExtDeleteApplication.ApplicationRegistration", "ResDeleteApplication.ApplicationRegistration" } };

            ResDeleteApplicationSdkIF.ResDeleteApplication output;
            output = new ResDeleteApplicationSdkIF.ResDeleteApplication();
            CopyValue val = new CopyValue();
            // The flag false selects the response direction, the reverse of the true passed by
            // ToReqMessage.
            val.CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
