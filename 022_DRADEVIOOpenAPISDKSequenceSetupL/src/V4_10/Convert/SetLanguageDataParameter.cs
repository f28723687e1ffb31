/*
 * Turns the sequence-side set-language-data request into the V4.10 message request. It makes one
 * CopyValue.CopyTo call over a four-row path table, on a new output object each call, with no
 * shared state.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;


#region For Sequence
using SequenceSetupType = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;

#endregion // For Sequence

#region For Message
using MessageSetupType = DRADEVIO.OpenAPISDK.MessageSetup4_10Library.IF.AppReqExtSetLanguageDataNS;

#endregion // For Message


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    /// <summary>
    /// Sequence-side data received in parameter1, Convert to Message-side data, and output.
    /// </summary>
    class SetLanguageDataParameter
    {
        /// <summary>
        /// The private constructor stops instances, so only the static converter is used.
        /// </summary>
        private SetLanguageDataParameter()
        {
        }
        /// <summary> Cross-reference method </summary>
        public static MessageSetupType.AppReqExtSetLanguageData ToReqMessage(SequenceSetupType.ReqSetLanguageData input)
        {

            // The rows map the specified language, control list, screen and screen list by
            // identical member names, message side first; true below marks the sequence object as
            // the source.
            string[,] ParameterTable = {
                {"AppReqExtSetLanguageData.SpecifiedLanguage","ReqSetLanguageData.SpecifiedLanguage"},
                {"AppReqExtSetLanguageData.ControlList","ReqSetLanguageData.ControlList"},
                {"AppReqExtSetLanguageData.Screen","ReqSetLanguageData.Screen"},
                {"AppReqExtSetLanguageData.ScreenList","ReqSetLanguageData.ScreenList"},
            };

            MessageSetupType.AppReqExtSetLanguageData output = new MessageSetupType.AppReqExtSetLanguageData();

            // Consolidate parameter values that should be processed between values
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }
    }

}
