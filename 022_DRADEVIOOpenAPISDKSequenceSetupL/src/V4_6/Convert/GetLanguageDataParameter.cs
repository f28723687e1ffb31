/*
 * Converts a get-language-data request from the SDK type into the 4.6 message type, and converts
 * the reply back. The request carries only SpecifiedLanguage. The reply returns SpecifiedLanguage
 * again, together with ControlList, Screen and ScreenList. Both static methods build a path table,
 * create an empty target and let a new CopyValue fill it, passing true for the request and false
 * for the reply.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    /// <summary>
    /// Provides GetLanguageDataParameter class.
    /// </summary>
    /// 
    internal class
        GetLanguageDataParameter
    {
        #region コンストラクタ

        /// <summary>
        /// constructor.
        /// </summary>
        private GetLanguageDataParameter()
        {
        }

        #endregion

        /// <summary>
        /// ToReq
        /// </summary>
        /// <param name="input">
        /// ReqGetLanguageData instance 
        /// </param>
        /// <returns>
        /// AppReqExtGetLanguageData
        /// </returns>
        public static MessageSetup4_6Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData ToReqMessage(
            SequenceSetupLibrary.IF.ReqGetLanguageDataNS.ReqGetLanguageData input)
        {
            // A single row, with the message-side path first and the SDK-side path second.
            string[,] targetList = new string[,]
            {
                {"AppReqExtGetLanguageData.SpecifiedLanguage",
                 "ReqGetLanguageData.SpecifiedLanguage"},
            };
            MessageSetup4_6Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData inp;

            inp = new MessageSetup4_6Library.IF.AppReqExtGetLanguageDataNS.AppReqExtGetLanguageData();

            // The request direction passes true. The message is returned unchanged after the copy.
            new CopyValue().CopyTo(true, targetList, input, inp);
            return inp;
        }

        /// <summary>
        /// ToResSdk
        /// </summary>
        /// <param name="input">
        /// AppResExtGetLanguageData instance 
        /// </param>
        /// <returns>
        ///   ResGetLanguageData instance 
        /// </returns>
        public static SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData ToResSdkIF(MessageSetup4_6Library.IF.AppResExtGetLanguageDataNS.AppResExtGetLanguageData input)
        {
            string[,] targetList;
            SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData retValue;
            // Four rows. SpecifiedLanguage appears here as well as in the request, so the reply
            // carries it back.
            targetList = new string[,]
            {
                {"AppResExtGetLanguageData.SpecifiedLanguage", "ResGetLanguageData.SpecifiedLanguage"},
                {"AppResExtGetLanguageData.ControlList", "ResGetLanguageData.ControlList"},
                {"AppResExtGetLanguageData.Screen", "ResGetLanguageData.Screen"},
                {"AppResExtGetLanguageData.ScreenList", "ResGetLanguageData.ScreenList"}
                ,
            };

            retValue =
                new SequenceSetupLibrary.IF.ResGetLanguageDataNS.ResGetLanguageData();
            // Passes false for the reply direction. retValue is a new object, so nothing from an
            // earlier call carries over.
            new CopyValue().CopyTo(false, targetList, input, retValue);

            return retValue;
        }
    }
}
