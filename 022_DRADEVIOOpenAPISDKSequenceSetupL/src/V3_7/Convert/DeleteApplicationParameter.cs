using System;
using System.Collections.Generic;
using System.Xml.Serialization;


#region For Sequence
using SequenceSetupType = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS;
using ResSdkIFType = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResDeleteApplicationNS;
#endregion // For Sequence

#region For Message
using MessageSetupType = DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtDeleteApplicationNS;
using ResMessageType = DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtDeleteApplicationNS;
#endregion // For Message


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    /// <summary>
    /// Sequence-side data received in parameter1, Convert to Message-side data, and output.
    /// </summary>
    class DeleteApplicationParameter
    {
        /// <summary>
        /// Private constructor: only the static converters are used.
        /// </summary>
        private DeleteApplicationParameter() 
        {
        }
        /// <summary>
        /// Parameter convertor
        /// </summary>
        /// <returns>Conversion value</returns>
        public static MessageSetupType.AppReqExtDeleteApplication ToReqMessage(SequenceSetupType.ReqDeleteApplication input)
        {

            // Only the application registration is sent. Its name is the same in request and
            // response.
            string[,] ParameterTable = {
                { "AppReqExtDeleteApplication.ApplicationRegistration","ReqDeleteApplication.ApplicationRegistration" },
            };

            MessageSetupType.AppReqExtDeleteApplication output = new MessageSetupType.AppReqExtDeleteApplication();

            // Consolidate parameter values that should be processed between values
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }

        /// <summary>
        /// Parameter convertor
        /// </summary>
        /// <returns>Conversion value</returns>
        public static ResSdkIFType.ResDeleteApplication ToResSdkIF(ResMessageType.AppResExtDeleteApplication input)
        {

            // Response table: message-side name first, matching the false flag.
            string[,] ParameterTable = {
                { "AppResExtDeleteApplication.ApplicationRegistration", "ResDeleteApplication.ApplicationRegistration" },
            };

            ResSdkIFType.ResDeleteApplication output = new ResSdkIFType.ResDeleteApplication();

            // Consolidate parameter values that should be processed between values
            new CopyValue().CopyTo(false, ParameterTable, input, output);

            return output;
        }

    }


}
