/*
 * Builds a V3.7 set-account-map request message from the sequence-side request. It hands a fixed
 * path table, the input and a new output object to CopyValue.CopyTo, and keeps no state between
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;


#region For Sequence
using SequenceSetupType = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;
#endregion // For Sequence

#region For Message
using MessageSetupType = DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtSetAccountMapNS;
#endregion // For Message


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    /// <summary>
    /// Sequence-side data received in parameter1, Convert to Message-side data, and output.
    /// </summary>
    class SetAccountMapParameter
    {
        /// <summary>
        /// The private constructor stops instances, so the class is reached only through its static
        /// ToReqMessage.
        /// </summary>
        private SetAccountMapParameter() { 
        }
        /// <summary>
        /// Parameter convertor
        /// </summary>
        /// <returns>Conversion value</returns>
        public static MessageSetupType.AppReqExtSetAccountMap ToReqMessage(SequenceSetupType.ReqSetAccountMap input)
        {

            // Each row pairs a V3.7 message-side path (first column) with the sequence-side path
            // of the same member (second column), for the registration, the special user type and
            // the account map.
            string[,] ParameterTable = {
                { "AppReqExtSetAccountMap.ApplicationRegistration"  ,"ReqSetAccountMap.ApplicationRegistration" },
                { "AppReqExtSetAccountMap.SpecialUserType"          ,"ReqSetAccountMap.SpecialUserType" },
                { "AppReqExtSetAccountMap.AccountMap"               ,"ReqSetAccountMap.AccountMap" },
            };

            // A new object is made on every call, so two calls never return the same instance.
            MessageSetupType.AppReqExtSetAccountMap output = new MessageSetupType.AppReqExtSetAccountMap();

            // Consolidate parameter values that should be processed between values
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            // Passing true to CopyTo above marks the sequence object as the source, matching the
            // other request converters.
            return output;
        }

    }


}
