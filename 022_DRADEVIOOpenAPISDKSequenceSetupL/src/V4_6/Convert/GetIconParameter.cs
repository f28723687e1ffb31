/*
 * Converts GetIcon data between the SDK interface types and the MessageSetup4_6Library types.
 * ToReqMessage copies registration, icon type, icon and grouping setting from a ReqGetIcon into an
 * AppReqExtGetIcon; ToResSdkIF copies icon type, icon, result, file name, signed form and grouping
 * setting from the reply into a ResGetIcon and then assigns FileStream directly. Both methods use
 * CopyValue.CopyTo with a name table.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
	//*******************************************************
	// Class Name	: GetIconParameter
	// 
	// Class Form	: internal class
	// 
	// Function Outline: GetIcon用の値変換を行うクラスです。
	//*******************************************************
	internal class GetIconParameter
	{
		private GetIconParameter() { }

		/// <summary>
		/// AppReqExtGetIconに変換します。
		/// </summary>
		/// <param name="input">変換元のReqGetIcon</param>
		/// <returns>変換後AppReqExtGetIcon</returns>
		public static AppReqExtGetIcon ToReqMessage(ReqGetIcon input)
		{
			// The four request rows name the same property on both sides; true is the flag passed
			// for this SDK-to-message direction.
			String[,] ParameterTable = 
			{
				{nameof(AppReqExtGetIcon)+"."+nameof(AppReqExtGetIcon.ApplicationRegistration),
					nameof(ReqGetIcon) +"."+ nameof(ReqGetIcon.ApplicationRegistration)},
				{nameof(AppReqExtGetIcon)+"."+nameof(AppReqExtGetIcon.IconType),
					nameof(ReqGetIcon) +"."+ nameof(ReqGetIcon.IconType)},
				{nameof(AppReqExtGetIcon)+"."+nameof(AppReqExtGetIcon.Icon),
					nameof(ReqGetIcon) +"."+ nameof(ReqGetIcon.Icon)},
				{nameof(AppReqExtGetIcon)+"."+nameof(AppReqExtGetIcon.ApplicationGroupingSetting),
					nameof(ReqGetIcon)+"."+ nameof(ReqGetIcon.ApplicationGroupingSetting)}
			};

			AppReqExtGetIcon output = new AppReqExtGetIcon();

			new CopyValue().CopyTo(true, ParameterTable, input, output);

			return output;
		}

		/// <summary>
		/// ResGetIconに変換します。
		/// </summary>
		/// <param name="input">変換元のAppResExtGetIcon</param>
		/// <returns>変換後ResGetIcon</returns>
		public static ResGetIcon ToResSdkIF(AppResExtGetIcon input)
		{
			// Six reply rows, each paired by the same name; FileStream is left out here and
			// handled after the copy.
			String[,] ParameterTable = 
			{
				{nameof(AppResExtGetIcon)+"."+nameof(AppResExtGetIcon.IconType),
					nameof(ResGetIcon) +"."+ nameof(ResGetIcon.IconType)},
				{nameof(AppResExtGetIcon)+"."+nameof(AppResExtGetIcon.Icon),
					nameof(ResGetIcon) +"."+ nameof(ResGetIcon.Icon)},
                {nameof(AppResExtGetIcon)+"."+nameof(AppResExtGetIcon.Result),
					nameof(ResGetIcon) +"."+ nameof(ResGetIcon.Result)},
                {nameof(AppResExtGetIcon)+"."+nameof(AppResExtGetIcon.FileName),
					nameof(ResGetIcon) +"."+ nameof(ResGetIcon.FileName)},
                {nameof(AppResExtGetIcon)+"."+nameof(AppResExtGetIcon.theSignedForm),
					nameof(ResGetIcon) +"."+ nameof(ResGetIcon.theSignedForm)},
                {nameof(AppResExtGetIcon)+"."+nameof(AppResExtGetIcon.ApplicationGroupingSetting),
					nameof(ResGetIcon)+"."+ nameof(ResGetIcon.ApplicationGroupingSetting)}

			};

			ResGetIcon output = new ResGetIcon();

			new CopyValue().CopyTo(false, ParameterTable, input, output);

			// FileStream has no table row, so this assignment after CopyTo is how the reply's
			// stream reaches the SDK result.
			output.FileStream = input.FileStream;

			return output;
		}
	}
}
