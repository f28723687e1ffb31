using System;
using System.Collections.Generic;
using System.Xml.Serialization;


#region For Sequence
using SequenceSetupType = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using ResSdkIFType = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;
#endregion // For Sequence

#region For Message
using MessageSetupType = DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtConfirmNS;
using ResMessageType = DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppResExtConfirmNS;
#endregion // For Message


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// Sequence-side data received in parameter1, Convert to Message-side data, and output.
    /// </summary>
    class ConfirmParameter
    {
        /// <summary>
        /// Private constructor: only the static converters are used.
        /// </summary>
        private ConfirmParameter()
        {
        }
        /// <summary>
        /// Parameter convertor
        /// </summary>
        /// <returns>Conversion value</returns>
        public static ResSdkIFType.ResConfirm ToResSdkIF(ResMessageType.AppResExtConfirm input)
        {

            // Response table with the message-side names first, paired with the false flag below.
            string[,] ParameterTable = {
                {"AppResExtConfirm.Result", "ResConfirm.Result" },
                {"AppResExtConfirm.Item", "ResConfirm.Item" },
            };

            ResSdkIFType.ResConfirm output = new ResSdkIFType.ResConfirm();

            // Consolidate parameter values that should be processed between values
            new CopyValue().CopyTo(false, ParameterTable, input, output);

            return output;
        }

        /// <summary>
        /// Parameter convertor
        /// </summary>
        /// <returns>Conversion value</returns>
        public static MessageSetupType.AppReqExtConfirm ToReqMessage(SequenceSetupType.ReqConfirm input)
        {

            // The Item row's second column uses the namespace-style prefix ReqConfirmNS. The other
            // rows use the ReqConfirm type prefix.
            string[,] ParameterTable = {
                { "AppReqExtConfirm.Session", "ReqConfirm.Session" },
                { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
                { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" },
            };

            MessageSetupType.AppReqExtConfirm output = new MessageSetupType.AppReqExtConfirm();

            // Consolidate parameter values that should be processed between values
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }

    }



}
