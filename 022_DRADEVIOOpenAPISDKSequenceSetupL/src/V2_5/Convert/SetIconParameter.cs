/*
 * Converts an SDK set-icon request into the version 2.5 message. CopyValue copies the named fields
 * using a name table, and the file stream is then assigned directly onto the output.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_5.Convert
{
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;
    using DRADEVIO.OpenAPISDK.MessageSetup2_5Library.IF.AppReqExtSetIconNS;

    /// <summary>
    /// SetIconした際にV2.5用メッセージに変換する。入力ボックスに入ったMessageを変換する
    /// </summary>
    internal class SetIconParameter
    {
        /// <summary>
        /// コンストラクタ 
        /// </summary>
        private SetIconParameter()
        {
        }

        /// <summary>
        /// パラメータ変換（リクエスト）
        /// </summary>
        /// <param name="input">リクエストパラメータ</param>
        /// <returns>変換したパラメータ</returns>
        public static AppReqExtSetIcon ToReqMessage(ReqSetIcon input)
        {
            // Six rows, ending with theSignedForm; FileStream has no row and is handled after the
            // copy.
            string[,] ParameterTable = new string[,] 
            {
                { "AppReqExtSetIcon.ApplicationRegistration", "ReqSetIcon.ApplicationRegistration"},
                { "AppReqExtSetIcon.IconType", "ReqSetIcon.IconType"},
                { "AppReqExtSetIcon.ApplicationLogoIcon", "ReqSetIcon.ApplicationLogoIcon"},
                { "AppReqExtSetIcon.CommonIcon", "ReqSetIcon.CommonIcon"},
                { "AppReqExtSetIcon.FileName", "ReqSetIcon.FileName"},
                { "AppReqExtSetIcon.theSignedForm", "ReqSetIcon.theSignedForm"},
            };
            
            AppReqExtSetIcon output = new AppReqExtSetIcon();
            
            // The stream assignment comes after this call, so the output always ends up holding
            // the same stream reference as the input, whatever the copy did.
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            //ファイルストリーム
            output.FileStream = input.FileStream;

            return output;
        }
    }
}
