/*
 * Converts a set-browser-certificate request from the SDK type into the 4.6 message type, and
 * converts the reply back. The request is filled in two stages. First a new CopyValue copies the
 * four fields named in a path table. Then the same four fields, plus FileStream, are assigned
 * directly, so the direct assignments decide the final values. The reply carries CertificateID,
 * FunctionVersion and Result through a second table, using false instead of true.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
    using System;
    using System.IO;

    /// <summary>
    /// Provides SetBrowserCertificateParameter class.
    /// </summary>
    /// 
    internal class
        SetBrowserCertificateParameter
    {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetBrowserCertificateParameter()
        {
        }

        #endregion

        #region 開放抽象メソッド

        /// <summary>
        ///  ToReq
        /// </summary>
        /// <param name="input">
        /// ReqSetBrowserCertificate
        /// </param>
        /// <returns>
        /// AppReqExtSetBrowserCertificate
        /// </returns>
        public static MessageSetup4_6Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate ToReqMessage(
            SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS.ReqSetBrowserCertificate input)
        {
            MessageSetup4_6Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate inp;
            // Four rows, each with the message-side path first. FileStream is not listed.
            string[,] targetList = new string[,]
            {
                {"AppReqExtSetBrowserCertificate.CertificateType",
                "ReqSetBrowserCertificate.CertificateType"},
                {"AppReqExtSetBrowserCertificate.Password",
                "ReqSetBrowserCertificate.Password"},
                {"AppReqExtSetBrowserCertificate.FileName",
                "ReqSetBrowserCertificate.FileName"},
                {"AppReqExtSetBrowserCertificate.theSignedForm",
                "ReqSetBrowserCertificate.theSignedForm"}
            };

            inp = new MessageSetup4_6Library.IF.AppReqExtSetBrowserCertificateNS.AppReqExtSetBrowserCertificate();

            // Runs before the direct assignments below, so any value it writes to these four
            // members is then overwritten.
            new CopyValue().CopyTo(true, targetList, input, inp);
            // These assignments dereference input, so a null input fails here at the latest.
            inp.CertificateType = input.CertificateType;
            inp.Password = input.Password;
            inp.FileName = input.FileName;
            inp.theSignedForm = input.theSignedForm;
            // FileStream has no row in the table, so this assignment is the only place it reaches
            // the message.
            inp.FileStream = input.FileStream;

	    return inp;
        }

        /// <summary>
        /// ToResSdk
        /// </summary>
        /// <param name="input">
        /// AppResExtSetBrowserCertificate
        /// </param>
        /// <returns>
        /// ResSetBrowserCertificate
        /// </returns>
        public static SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate ToResSdkIF(MessageSetup4_6Library.IF.AppResExtSetBrowserCertificateNS.AppResExtSetBrowserCertificate input)
        {
            string[,] targetList;
            SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate retValue;
            // Three reply rows, each with the message-side path first.
            targetList = new string[,]
            {
                {"AppResExtSetBrowserCertificate.CertificateID", "ResSetBrowserCertificate.CertificateID"},
                {"AppResExtSetBrowserCertificate.FunctionVersion", "ResSetBrowserCertificate.FunctionVersion"},
                {"AppResExtSetBrowserCertificate.Result", "ResSetBrowserCertificate.Result"}
                ,
            };
            #endregion

            retValue =
                new SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate();
            // Passes false for the reply direction. The source is the 4.6 message reply and the
            // target is the new SDK reply.
            new CopyValue().CopyTo(false, targetList, input, retValue);

            return retValue;
        }
    }
}
