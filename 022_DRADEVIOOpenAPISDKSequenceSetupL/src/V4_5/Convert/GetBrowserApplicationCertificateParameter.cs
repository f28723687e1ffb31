/*
 * Converts GetBrowserApplicationCertificate data between the SDK interface types and the
 * MessageSetup4_5Library types. ToReqMessage copies the ApplicationRegistration of a
 * ReqGetBrowserApplicationCertificate into a new AppReqExtGetBrowserApplicationCertificate, and
 * ToResSdkIF copies the file name, signed form, function version and result of the reply into a
 * ResGetBrowserApplicationCertificate. Both methods rely on CopyValue.CopyTo driven by a name
 * table, with true for the request and false for the reply.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppResExtGetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
	//*******************************************************
	// Class Name	: GetBrowserApplicationCertificateParameter
	// 
	// Class Form	: internal class
	// 
	// Function Outline: GetBrowserApplicationCertificate用の値変換を行うクラスです。
	//*******************************************************
	internal class GetBrowserApplicationCertificateParameter
	{
		private GetBrowserApplicationCertificateParameter(){ }
		/// <summary>
		/// AppReqExtGetBrowserApplicationCertificateに変換します。
		/// </summary>
		/// <param name="input">変換元のReqGetBrowserApplicationCertificate</param>
		/// <returns>変換後AppReqExtGetBrowserApplicationCertificate</returns>
		public static AppReqExtGetBrowserApplicationCertificate ToReqMessage(ReqGetBrowserApplicationCertificate input)
		{
			// The single row names ApplicationRegistration on both sides, so that property is the
			// only one listed for the request copy.
			String[,] ParameterTable = 
			{
				{nameof(AppReqExtGetBrowserApplicationCertificate)+"."+nameof(AppReqExtGetBrowserApplicationCertificate.ApplicationRegistration),
					nameof(ReqGetBrowserApplicationCertificate) +"."+ nameof(ReqGetBrowserApplicationCertificate.ApplicationRegistration)}

			};

			AppReqExtGetBrowserApplicationCertificate output = new AppReqExtGetBrowserApplicationCertificate();

			new CopyValue().CopyTo(true, ParameterTable, input, output);

			return output;
		}
		/// <summary>
		/// ResGetBrowserApplicationCertificateに変換します。
		/// </summary>
		/// <param name="input">変換元のAppResExtGetBrowserApplicationCertificate</param>
		/// <returns>変換後ResGetBrowserApplicationCertificate</returns>
		public static ResGetBrowserApplicationCertificate ToResSdkIF(AppResExtGetBrowserApplicationCertificate input)
		{
			// Four rows are listed here: FileName, theSignedForm, FunctionVersion and Result, each
			// paired by the same property name on both types.
			String[,] ParameterTable = 
			{
				{nameof(AppResExtGetBrowserApplicationCertificate)+"."+nameof(AppResExtGetBrowserApplicationCertificate.FileName),
					nameof(ResGetBrowserApplicationCertificate) +"."+ nameof(ResGetBrowserApplicationCertificate.FileName)},
                {nameof(AppResExtGetBrowserApplicationCertificate)+"."+nameof(AppResExtGetBrowserApplicationCertificate.theSignedForm),
					nameof(ResGetBrowserApplicationCertificate) +"."+ nameof(ResGetBrowserApplicationCertificate.theSignedForm)},
                {nameof(AppResExtGetBrowserApplicationCertificate)+"."+nameof(AppResExtGetBrowserApplicationCertificate.FunctionVersion),
					nameof(ResGetBrowserApplicationCertificate) +"."+ nameof(ResGetBrowserApplicationCertificate.FunctionVersion)},
                {nameof(AppResExtGetBrowserApplicationCertificate)+"."+nameof(AppResExtGetBrowserApplicationCertificate.Result),
					nameof(ResGetBrowserApplicationCertificate) +"."+ nameof(ResGetBrowserApplicationCertificate.Result)}

			};

			ResGetBrowserApplicationCertificate output = new ResGetBrowserApplicationCertificate();

			new CopyValue().CopyTo(false, ParameterTable, input, output);
			// FileStream has no row in the table above, so it is carried into the reply by this
			// direct assignment after CopyTo has run.
			output.FileStream = input.FileStream;

            return output;
		}
	}
}
