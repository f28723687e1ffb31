/*
 * Builds the outgoing AppReqExtDeleteLanguageData for the MessageSetup4_9Library from the caller's
 * ReqDeleteLanguageData. ToReqMessage lists SpecifiedLanguage as its single name pair and lets
 * CopyValue.CopyTo fill a new output.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtDeleteLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
	//*******************************************************
	// Class Name	: DeleteLanguageDataParameter
	// 
	// Class Form	: internal class
	// 
	// Function Outline: DeleteLanguageData用の値変換を行うクラスです。
	//*******************************************************
	internal class DeleteLanguageDataParameter
	{
		private DeleteLanguageDataParameter() { }
		/// <summary>
		/// AppReqExtDeleteLanguageDataに変換します。
		/// </summary>
		/// <param name="input">変換元のReqDeleteLanguageData</param>
		/// <returns>変換後AppReqExtDeleteLanguageData</returns>
		public static AppReqExtDeleteLanguageData ToReqMessage(ReqDeleteLanguageData input)
		{
			String[,] ParameterTable = 
			{
				{nameof(AppReqExtDeleteLanguageData)+"."+nameof(AppReqExtDeleteLanguageData.SpecifiedLanguage),
					nameof(ReqDeleteLanguageData) +"."+ nameof(ReqDeleteLanguageData.SpecifiedLanguage)}
			};

			AppReqExtDeleteLanguageData output = new AppReqExtDeleteLanguageData();

			// True is the flag passed for this SDK-to-message direction, where the second-column
			// request type is the input.
			new CopyValue().CopyTo(true, ParameterTable, input, output);

			return output;
		}
	}
}
