/*
 * Builds the outgoing AppReqExtDeleteIcon for the MessageSetup4_7Library from the caller's
 * ReqDeleteIcon. ToReqMessage lists registration, icon type, icon and grouping setting as name
 * pairs and lets CopyValue.CopyTo fill a new output; there is no reply conversion here.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_7Library.IF.AppReqExtDeleteIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
	//*******************************************************
	// Class Name	: DeleteIconParameter
	// 
	// Class Form	: internal class
	// 
	// Function Outline: DeleteIcon用の値変換を行うクラスです。
	//*******************************************************
	internal class DeleteIconParameter
	{
		private DeleteIconParameter() { }

		/// <summary>
		/// AppReqExtDeleteIconに変換します。
		/// </summary>
		/// <param name="input">変換元のReqDeleteIcon</param>
		/// <returns>変換後AppReqExtDeleteIcon</returns>
		public static AppReqExtDeleteIcon ToReqMessage(ReqDeleteIcon input)
		{
			String[,] ParameterTable = 
			{
				{nameof(AppReqExtDeleteIcon)+"."+nameof(AppReqExtDeleteIcon.ApplicationRegistration),
					nameof(ReqDeleteIcon) +"."+ nameof(ReqDeleteIcon.ApplicationRegistration)},
				{nameof(AppReqExtDeleteIcon)+"."+nameof(AppReqExtDeleteIcon.IconType),
					nameof(ReqDeleteIcon) +"."+ nameof(ReqDeleteIcon.IconType)},
				{nameof(AppReqExtDeleteIcon)+"."+nameof(AppReqExtDeleteIcon.Icon),
					nameof(ReqDeleteIcon) +"."+ nameof(ReqDeleteIcon.Icon)},
				{nameof(AppReqExtDeleteIcon)+"."+nameof(AppReqExtDeleteIcon.ApplicationGroupingSetting),
					nameof(ReqDeleteIcon)+"."+ nameof(ReqDeleteIcon.ApplicationGroupingSetting)}
			};

			AppReqExtDeleteIcon output = new AppReqExtDeleteIcon();

			// True is the flag passed wherever the SDK request in the second column is the input
			// and the message type in the first column is the output.
			new CopyValue().CopyTo(true, ParameterTable, input, output);

			return output;
		}
	}
}
