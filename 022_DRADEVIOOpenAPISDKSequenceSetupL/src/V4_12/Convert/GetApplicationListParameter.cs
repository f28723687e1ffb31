/*
 * Builds the SDK-side ResGetApplicationList from the MessageSetup4_12Library reply
 * AppResExtGetApplicationList. ToResSdkIF lists the two registration lists as name pairs in a
 * table, creates an empty output and hands both objects to CopyValue.CopyTo, which fills the
 * output; the private constructor leaves the static method as the only way in.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetApplicationListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
	//*******************************************************
	// Class Name	: GetApplicationListParameter
	// 
	// Class Form	: internal class
	// 
	// Function Outline: GetApplicationList用の値変換を行うクラスです。
	//*******************************************************
	internal class GetApplicationListParameter
	{
		private GetApplicationListParameter(){ }
		/// <summary>
		/// ResGetApplicationListに変換します。
		/// </summary>
		/// <param name="input">変換元のAppResExtGetApplicationList</param>
		/// <returns>変換後ResGetApplicationList</returns>
		public static ResGetApplicationList ToResSdkIF(AppResExtGetApplicationList input)
		{
			String[,] ParameterTable = 
			{
				{nameof(AppResExtGetApplicationList)+"."+nameof(AppResExtGetApplicationList.ApplicationRegistrationList),
					nameof(ResGetApplicationList) +"."+ nameof(ResGetApplicationList.ApplicationRegistrationList)},
				{nameof(AppResExtGetApplicationList)+"."+nameof(AppResExtGetApplicationList.GeneralApplicationRegistrationList),
					nameof(ResGetApplicationList) +"."+ nameof(ResGetApplicationList.GeneralApplicationRegistrationList)}

			};

			ResGetApplicationList output = new ResGetApplicationList();

			// False is the value passed by every ToResSdkIF in these converters, where the
			// first-column message type is the input and the second-column SDK type is the output.
			new CopyValue().CopyTo(false, ParameterTable, input, output);

			return output;
		}
	}
}
