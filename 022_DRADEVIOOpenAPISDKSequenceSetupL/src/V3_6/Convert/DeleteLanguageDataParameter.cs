using System;
using System.Collections.Generic;
using System.Xml.Serialization;


#region For Sequence
using SequenceSetupType = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;

#endregion // For Sequence

#region For Message
using MessageSetupType = DRADEVIO.OpenAPISDK.MessageSetup3_6Library.IF.AppReqExtDeleteLanguageDataNS;

#endregion // For Message


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_6.Convert
{
    /// <summary>
    /// Sequence-side data received in parameter1, Convert to Message-side data, and output.
    /// </summary>
    class DeleteLanguageDataParameter
    {
        /// <summary>
        /// Private constructor: only the static converter is used.
        /// </summary>
        private DeleteLanguageDataParameter()
        {
        }
        /// <summary>
        /// Parameter convertor
        /// </summary>
        /// <returns>Conversion value</returns>
        public static MessageSetupType.AppReqExtDeleteLanguageData ToReqMessage(SequenceSetupType.ReqDeleteLanguageData input)
        {

            // The specified language is the only field carried into the delete request.
            string[,] ParameterTable = {
                {"AppReqExtDeleteLanguageData.SpecifiedLanguage" ,"ReqDeleteLanguageData.SpecifiedLanguage"},
            };

            MessageSetupType.AppReqExtDeleteLanguageData output = new MessageSetupType.AppReqExtDeleteLanguageData();

            // Consolidate parameter values that should be processed between values
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }

    }


}
