/*
 * Turns an SDK request to delete language data into the message-library request, using a
 * single-row name table and CopyValue.CopyTo with the flag true.
 */
using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    internal class DeleteLanguageDataParameter
    {
        /// <summary>
        /// The constructor is private, so the class is used only through its static method.
        /// </summary>
        private DeleteLanguageDataParameter() { }
        /// <summary>
        /// ReqDeleteLanguageDataΪAppReqExtDeleteLanguageData
        /// </summary>
        public static AppReqExtDeleteLanguageData ToReqMessage(ReqDeleteLanguageData input)
        {
            string[,] w_ParameterTable ={{"AppReqExtDeleteLanguageData.SpecifiedLanguage",
                                              "ReqDeleteLanguageData.SpecifiedLanguage"}};

            // A fresh output is created on every call.
            AppReqExtDeleteLanguageData output = new AppReqExtDeleteLanguageData();

            new CopyValue().CopyTo(true, w_ParameterTable, input, output);

            return output;
        }
    }
}
