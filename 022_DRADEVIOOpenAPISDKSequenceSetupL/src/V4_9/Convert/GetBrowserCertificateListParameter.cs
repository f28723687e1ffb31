/*
 * Converts the 4.9 browser certificate list call both ways. ToReqMessage copies CertificateType
 * from the SDK request into a new message, and ToResSdkIF copies the certificate details list,
 * FunctionVersion and Result from the reply into a new SDK result. Both hand CopyValue.CopyTo a
 * table whose strings are built with nameof rather than typed out.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtGetBrowserCertificateListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
	//*******************************************************
	// Class Name	: GetBrowserCertificateListParameter
	// 
	// Class Form	: internal class
	// 
	// Function Outline: GetBrowserCertificateList用の値変換を行うクラスです。
	//*******************************************************
	internal class GetBrowserCertificateListParameter
	{
		private GetBrowserCertificateListParameter(){ }
		/// <summary>
		/// AppReqExtGetBrowserCertificateListに変換します。
		/// </summary>
		/// <param name="input">変換元のReqGetBrowserCertificateList</param>
		/// <returns>変換後AppReqExtGetBrowserCertificateList</returns>
		public static AppReqExtGetBrowserCertificateList ToReqMessage(ReqGetBrowserCertificateList input)
		{
			// nameof yields only the simple name, so the first entry becomes
			// "AppReqExtGetBrowserCertificateList" + "." + "CertificateType", giving
			// "AppReqExtGetBrowserCertificateList.CertificateType". Renaming or removing the
			// property then fails to compile instead of leaving a stale string.
			String[,] ParameterTable = 
			{
				{nameof(AppReqExtGetBrowserCertificateList)+"."+nameof(AppReqExtGetBrowserCertificateList.CertificateType),
					nameof(ReqGetBrowserCertificateList) +"."+ nameof(ReqGetBrowserCertificateList.CertificateType)}

			};

			AppReqExtGetBrowserCertificateList output = new AppReqExtGetBrowserCertificateList();

			new CopyValue().CopyTo(true, ParameterTable, input, output);

			return output;
		}
		/// <summary>
		/// ResGetBrowserCertificateListに変換します。
		/// </summary>
		/// <param name="input">変換元のAppResExtGetBrowserCertificateList</param>
		/// <returns>変換後ResGetBrowserCertificateList</returns>
		public static ResGetBrowserCertificateList ToResSdkIF(AppResExtGetBrowserCertificateList input)
		{
			// There are three rows, with the message member first and the SDK member second, and
			// the message object is the source here.
			String[,] ParameterTable = 
			{
				{nameof(AppResExtGetBrowserCertificateList)+"."+nameof(AppResExtGetBrowserCertificateList.BrowserCertificateDetailsList),
					nameof(ResGetBrowserCertificateList) +"."+ nameof(ResGetBrowserCertificateList.BrowserCertificateDetailsList)},
                {nameof(AppResExtGetBrowserCertificateList)+"."+nameof(AppResExtGetBrowserCertificateList.FunctionVersion),
					nameof(ResGetBrowserCertificateList) +"."+ nameof(ResGetBrowserCertificateList.FunctionVersion)},
                {nameof(AppResExtGetBrowserCertificateList)+"."+nameof(AppResExtGetBrowserCertificateList.Result),
					nameof(ResGetBrowserCertificateList) +"."+ nameof(ResGetBrowserCertificateList.Result)}

			};

			ResGetBrowserCertificateList output = new ResGetBrowserCertificateList();

			// False gives the reply-to-SDK direction, as in the other ToResSdkIF methods.
			new CopyValue().CopyTo(false, ParameterTable, input, output);

			return output;
		}
	}
}
