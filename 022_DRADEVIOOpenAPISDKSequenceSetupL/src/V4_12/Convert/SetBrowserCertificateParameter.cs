/*
 * Converts SetBrowserCertificate data between the SDK interface types and the
 * MessageSetup4_12Library types in both directions. ToReqMessage turns the caller's
 * ReqSetBrowserCertificate into an outgoing AppReqExtSetBrowserCertificate, and ToResSdkIF turns
 * the AppResExtSetBrowserCertificate reply into a ResSetBrowserCertificate. Each method builds a
 * two-column name table, creates an empty output and calls CopyValue.CopyTo with true for the
 * request and false for the reply. The request path then also assigns its fields one by one after
 * the copy.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtSetBrowserCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    //*******************************************************
    // Class Name	: SetBrowserCertificateParameter
    // 
    // Class Form	: internal class
    // 
    // Function Outline: SetBrowserCertificate用の値変換を行うクラスです。
    //*******************************************************
    internal class SetBrowserCertificateParameter
    {
        private SetBrowserCertificateParameter() { }
        /// <summary>
        /// AppReqExtSetBrowserCertificateに変換します。
        /// </summary>
        /// <param name="input">変換元のReqSetBrowserCertificate</param>
        /// <returns>変換後AppReqExtSetBrowserCertificate</returns>
        public static AppReqExtSetBrowserCertificate ToReqMessage(ReqSetBrowserCertificate input)
        {
            // Each row pairs a message-side path in the first column with the SDK-side path in the
            // second, and nameof keeps both sides in step when the listed type or property is
            // renamed.
            String[,] ParameterTable = 
			{
				{nameof(AppReqExtSetBrowserCertificate)+"."+nameof(AppReqExtSetBrowserCertificate.CertificateType),
                    nameof(ReqSetBrowserCertificate) +"."+ nameof(ReqSetBrowserCertificate.CertificateType)},
				{nameof(AppReqExtSetBrowserCertificate)+"."+nameof(AppReqExtSetBrowserCertificate.Password),
                    nameof(ReqSetBrowserCertificate) +"."+ nameof(ReqSetBrowserCertificate.Password)},
                {nameof(AppReqExtSetBrowserCertificate)+"."+nameof(AppReqExtSetBrowserCertificate.FileName),
                    nameof(ReqSetBrowserCertificate) +"."+ nameof(ReqSetBrowserCertificate.FileName)},
                {nameof(AppReqExtSetBrowserCertificate)+"."+nameof(AppReqExtSetBrowserCertificate.theSignedForm),
                    nameof(ReqSetBrowserCertificate) +"."+ nameof(ReqSetBrowserCertificate.theSignedForm)}

			};

			AppReqExtSetBrowserCertificate output = new AppReqExtSetBrowserCertificate();

			new CopyValue().CopyTo(true, ParameterTable, input, output);

			// These assignments run after CopyTo, so for CertificateType, Password, FileName and
			// theSignedForm the output holds the values assigned here, whatever CopyTo wrote.
			// FileStream has no table row and reaches the output only through this assignment.
			output.CertificateType = input.CertificateType;
            output.Password = input.Password;
            output.FileName = input.FileName;
            output.theSignedForm = input.theSignedForm;
            output.FileStream = input.FileStream;

			return output;
        }

        /// <summary>
        /// ResSetBrowserCertificateに変換します。
        /// </summary>
		/// <param name="input">変換元のAppResExtSetBrowserCertificate</param>
        /// <returns>変換後ResSetBrowserCertificate</returns>
        public static ResSetBrowserCertificate ToResSdkIF(AppResExtSetBrowserCertificate input)
        {
			// CertificateID, FunctionVersion and Result are the rows passed to CopyTo for the
			// reply; unlike the request path, nothing is assigned by hand afterwards.
			String[,] ParameterTable = 
			{
				{nameof(AppResExtSetBrowserCertificate)+"."+nameof(AppResExtSetBrowserCertificate.CertificateID),
                    nameof(ResSetBrowserCertificate) +"."+ nameof(ResSetBrowserCertificate.CertificateID)},
				{nameof(AppResExtSetBrowserCertificate)+"."+nameof(AppResExtSetBrowserCertificate.FunctionVersion),
                    nameof(ResSetBrowserCertificate) +"."+ nameof(ResSetBrowserCertificate.FunctionVersion)},
                {nameof(AppResExtSetBrowserCertificate)+"."+nameof(AppResExtSetBrowserCertificate.Result),
                    nameof(ResSetBrowserCertificate) +"."+ nameof(ResSetBrowserCertificate.Result)}

			};

			ResSetBrowserCertificate output = new ResSetBrowserCertificate();

			// False puts the AppResExt type from the first column on the source side, the reverse
			// of the true passed in ToReqMessage.
			new CopyValue().CopyTo(false, ParameterTable, input, output);
            return output;
		}
    }
}
