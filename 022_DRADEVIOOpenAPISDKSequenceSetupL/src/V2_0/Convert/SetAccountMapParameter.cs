/*
 * Builds the version 2.0 set-account-map request message from the SDK request by giving CopyValue
 * a table of three member-name pairs. The private constructor leaves the static ToReqMessage as
 * the only entry point.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetAccountMapNS;
    using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtSetAccountMapNS;

    /// <summary>
    /// アカウント対応情報をセットします。InputBoxのパラメータを変換します。
    /// </summary>
    internal class SetAccountMapParameter
    {
        /// <summary>
        /// コンストラクタ 
        /// </summary>
        private SetAccountMapParameter()
        {
        }

        /// <summary>
        /// パラメータ変換（リクエスト）
        /// </summary>
        /// <param name="input">リクエストパラメータ</param>
        /// <returns>変換したパラメータ</returns>
        public static AppReqExtSetAccountMap ToReqMessage(ReqSetAccountMap input)
        {
            // The output type's name comes first and the input type's name second. A field added
            // to both types also needs a row here before CopyValue is given its name.
            string[,] ParameterTable = new string[,] 
            {
                {"AppReqExtSetAccountMap.ApplicationRegistration", "ReqSetAccountMap.ApplicationRegistration"},
                {"AppReqExtSetAccountMap.SpecialUserType", "ReqSetAccountMap.SpecialUserType"}, 
                {"AppReqExtSetAccountMap.AccountMap", "ReqSetAccountMap.AccountMap"}
            };

            AppReqExtSetAccountMap output = new AppReqExtSetAccountMap();
            
            // The request path passes true, as the other request conversions do.
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }        
    }
}
