/*
 * Converts an application delete request from the SDK type to the version 2.1 message, and the 2.1
 * response back to the SDK type. Each direction carries only ApplicationRegistration, mapped by a
 * one-row table handed to CopyValue.CopyTo. Both methods are static and the constructor is
 * private, so no instance is ever made.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    /// <summary>
    /// Request Parameter
    /// </summary>
    internal class DeleteApplicationParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        private DeleteApplicationParameter() { }

        /// <summary>
        /// ReqDeleteApplication → Message2.1.AppReqExtDeleteApplication変換。
        /// </summary>
        /// <param name="input">ReqDeleteApplication</param>
        /// <returns>AppReqExtDeleteApplication</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS.ReqDeleteApplication input)
        {
            // The message path is on the left and the SDK path on the right. The table is rebuilt
            // on each call.
            string[,] table = 
            { 
                //Req    //App
                {"AppReqExtDeleteApplication.ApplicationRegistration", "ReqDeleteApplication.ApplicationRegistration"}
            };

            // A new message object is created per call.
            DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication output = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtDeleteApplicationNS.AppReqExtDeleteApplication();
            CopyValue cls = new CopyValue();
            // true selects the SDK-to-message direction.
            cls.CopyTo(true, table, input, output);       
            return output;
        }

        /// <summary>
        /// Message2.1.AppResDeleteApplication変換 → ResDeleteApplication。
        /// </summary>
        /// <param name="input">AppResDeleteApplication</param>
        /// <returns>ResDeleteApplication</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtDeleteApplicationNS.AppResExtDeleteApplication input)
        {
            // The response table has the same shape as the request table, with the Res type names
            // as prefixes.
            string[,] table = 
            { 
                //Res    //Req    
                {"AppResExtDeleteApplication.ApplicationRegistration", "ResDeleteApplication.ApplicationRegistration"}
            };

            // A new SDK response object is created per call.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication output = new SequenceSetupLibrary.IF.ResDeleteApplicationNS.ResDeleteApplication();
            CopyValue cls = new CopyValue();
            // false selects the message-to-SDK direction.
            cls.CopyTo(false, table, input, output);
            return output;
        }


    }

}
