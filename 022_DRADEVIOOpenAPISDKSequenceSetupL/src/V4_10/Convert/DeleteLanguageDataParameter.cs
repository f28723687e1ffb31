/*
 * Builds the 4.10 message-library DeleteLanguageData request from the SDK's ReqDeleteLanguageData.
 * Only SpecifiedLanguage is named, and CopyValue.CopyTo copies it into a new object that
 * ToReqMessage returns.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_10.Convert
{
    class DeleteLanguageDataParameter
    {
        /// <summary>
        /// The private constructor stops instances from being made outside the class, so
        /// ToReqMessage is used statically.
        /// </summary>
        private DeleteLanguageDataParameter()
        {
        }
        public static MessageSetup4_10Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData
            ToReqMessage(IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData input)
        {
            string[,] conditions =       { { "AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage" } 
                                         };
            MessageSetup4_10Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData ret =
                new MessageSetup4_10Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData();

            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, conditions, input, ret);

            return ret;
        }
    }
}
