/*
 * Converts GetBrowserCertificateList data between the SDK interface types and the
 * MessageSetup4_5Library types. ToReqMessage moves the requested CertificateType from a
 * ReqGetBrowserCertificateList into a new AppReqExtGetBrowserCertificateList, and ToResSdkIF moves
 * the certificate details list, function version and result from the reply into a
 * ResGetBrowserCertificateList. Each method builds its own name table and lets CopyValue.CopyTo
 * fill an empty output.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppResExtGetBrowserCertificateListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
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
			// CertificateType is the one row of the request table, paired by the same name on the
			// SDK and message types.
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
			// Three rows are listed: BrowserCertificateDetailsList, FunctionVersion and Result; no
			// other field is assigned after the copy.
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

			// False is the flag passed for the reply direction, where the first column's AppResExt
			// type is the input.
			new CopyValue().CopyTo(false, ParameterTable, input, output);

			return output;
		}
	}
}
