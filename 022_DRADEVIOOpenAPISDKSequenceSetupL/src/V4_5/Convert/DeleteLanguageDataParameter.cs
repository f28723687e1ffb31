/*
 * Converts a delete-language-data request from the SDK type into the 4.5 message type, carrying
 * only SpecifiedLanguage. The single static method builds a one-row path table, creates an empty
 * message object and lets a new CopyValue fill it. No reply conversion is defined.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// Provides DeleteLanguageDataParameter class.
    /// </summary>
    /// 
    internal class
        DeleteLanguageDataParameter
    {
        #region コンストラクタ

        /// <summary>
        /// constructor.
        /// </summary>
        private DeleteLanguageDataParameter()
        {
        }

        #endregion

        #region 開放抽象メソッド

        /// <summary>
        /// to Request
        /// </summary>
        /// <param name="input">ReqDeleteLanguageData instance</param>
        public static MessageSetup4_5Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData ToReqMessage(SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS.ReqDeleteLanguageData input)
        {
            // The message-side path comes first and the SDK-side path second, the same column
            // layout the other converters use.
            string[,] targetList = new string[,]
            {
                {"AppReqExtDeleteLanguageData.SpecifiedLanguage",
                "ReqDeleteLanguageData.SpecifiedLanguage"},
            };
            MessageSetup4_5Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData inp;

            inp = new MessageSetup4_5Library.IF.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData();

            // Passes true, as every request conversion shown does. The message is returned exactly
            // as CopyTo left it.
            new CopyValue().CopyTo(true, targetList, input, inp);

            return inp;
        }
        #endregion
    }
}
