/*
 * Converts a get-browser-certificate-list request from the SDK type into the 4.7 message type, and
 * converts the reply back. The request carries only CertificateType. The reply returns
 * BrowserCertificateDetailsList, FunctionVersion and Result. Each static method builds its own
 * path table, creates an empty target and lets a new CopyValue fill it, passing true for the
 * request and false for the reply. The class has only a private constructor, so it is used through
 * its static methods alone.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    /// <summary>
    /// Provides GetBrowserCertificateListParameter class.
    /// </summary>
    /// 
    internal class
        GetBrowserCertificateListParameter
    {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private GetBrowserCertificateListParameter()
        {
        }

        #endregion

        #region 開放抽象メソッド

        /// <summary>
        ///  ReqExt変換メソッド
        /// </summary>
        /// <param name="input">
        /// ReqGetBrowserCertificateList
        /// </param>
        /// <returns>
        ///  AppReqExtGetBrowserCertificateList
        /// </returns>
        public static MessageSetup4_7Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList ToReqMessage(
            SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS.ReqGetBrowserCertificateList input)
        {
            // A single row: CertificateType is the only request member copied. The message-side
            // path is first.
            string[,] targetList = new string[,]
            {
                {"AppReqExtGetBrowserCertificateList.CertificateType",
                "ReqGetBrowserCertificateList.CertificateType"},
            };
            MessageSetup4_7Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList inp;

            inp = new MessageSetup4_7Library.IF.AppReqExtGetBrowserCertificateListNS.AppReqExtGetBrowserCertificateList();

            // The message is returned exactly as CopyTo left it.
            new CopyValue().CopyTo(true, targetList, input, inp);
            return inp;
        }

        /// <summary>
        ///  ResExt変換メソッド
        /// </summary>
        /// <param name="input">
        /// AppResExtGetBrowserCertificateList
        /// </param>
        /// <returns>
        /// ResGetBrowserCertificateList
        /// </returns>
        public static SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList ToResSdkIF(
            MessageSetup4_7Library.IF.AppResExtGetBrowserCertificateListNS.AppResExtGetBrowserCertificateList input)
        {
            string[,] targetList;
            SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList retValue;
            // Three reply rows. A reply member missing from this table is never named to CopyTo.
            targetList = new string[,]
            {
                {"AppResExtGetBrowserCertificateList.BrowserCertificateDetailsList", "ResGetBrowserCertificateList.BrowserCertificateDetailsList"},
                {"AppResExtGetBrowserCertificateList.FunctionVersion", "ResGetBrowserCertificateList.FunctionVersion"},
                {"AppResExtGetBrowserCertificateList.Result", "ResGetBrowserCertificateList.Result"}
                ,
            };
            #endregion

            retValue =
                new SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS.ResGetBrowserCertificateList();
            // The source is the 4.7 message reply and the target is the newly created SDK reply.
            // It is returned without further changes.
            new CopyValue().CopyTo(false, targetList, input, retValue);
            return retValue;
        }
    }
}
