using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// Class to convert the request message parameter
    /// </summary>
    internal class RebootParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        private RebootParameter()
        {
        }

        /// <summary>
        /// Converts the request message parameter (own tool type)
        /// </summary>
        /// <param name="input">Request message parameter (message object group type)</param>
        /// <returns>Request message parameter (own tool type)</returns>
        public static MessageSetup4_12Library.IF.AppReqExtRebootNS.AppReqExtReboot ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS.ReqReboot input)
        {
            // Transferred destination member type          In-out classification   Transferred source member type
            // AppReqExtReboot
            //      .ApplicationRegistration                <3>      <--            ReqReboot
            //                                                                          .ApplicationRegistration
            string[,] memberPatrnArray = new string[,]
                        {
                            {"AppReqExtReboot.ApplicationRegistration", "ReqReboot.ApplicationRegistration"}, 
                        };

            // Only ApplicationRegistration is carried over, as the pattern table lists; CopyTo is
            // driven by the names in that table.
            MessageSetup4_12Library.IF.AppReqExtRebootNS.AppReqExtReboot res = new MessageSetup4_12Library.IF.AppReqExtRebootNS.AppReqExtReboot();
            CopyValue converter = new CopyValue();
            converter.CopyTo(
                true,
                memberPatrnArray,
                input,
                res);

            return res;
        }
    }
}
