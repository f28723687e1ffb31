/*
 * Builds the outgoing AppReqExtSetIcon for the MessageSetup4_5Library from the caller's
 * ReqSetIcon. ToReqMessage lists seven properties as name pairs, lets CopyValue.CopyTo fill a new
 * output from the input and then assigns FileStream by hand.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppReqExtSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
	//*******************************************************
	// Class Name	: SetIconParameter
	// 
	// Class Form	: internal class
	// 
	// Function Outline: SetIcon用の値変換を行うクラスです。
	//*******************************************************
	internal class SetIconParameter
	{
		private SetIconParameter() { }

		/// <summary>
		/// AppReqExtSetIconに変換します。
		/// </summary>
		/// <param name="input">変換元のReqSetIcon</param>
		/// <returns>変換後AppReqExtSetIcon</returns>
		public static AppReqExtSetIcon ToReqMessage(ReqSetIcon input)
		{
			// Rows cover the registration, icon type, logo, common and group icons, file name and
			// signed form, each paired by the same property name on both sides.
			String[,] ParameterTable = 
			{
				{nameof(AppReqExtSetIcon)+"."+nameof(AppReqExtSetIcon.ApplicationRegistration),
					nameof(ReqSetIcon) +"."+ nameof(ReqSetIcon.ApplicationRegistration)},
				{nameof(AppReqExtSetIcon)+"."+nameof(AppReqExtSetIcon.IconType),
					nameof(ReqSetIcon) +"."+ nameof(ReqSetIcon.IconType)},
				{nameof(AppReqExtSetIcon)+"."+nameof(AppReqExtSetIcon.ApplicationLogoIcon),
					nameof(ReqSetIcon) +"."+ nameof(ReqSetIcon.ApplicationLogoIcon)},
                {nameof(AppReqExtSetIcon)+"."+nameof(AppReqExtSetIcon.CommonIcon),
					nameof(ReqSetIcon) +"."+ nameof(ReqSetIcon.CommonIcon)},
                {nameof(AppReqExtSetIcon)+"."+nameof(AppReqExtSetIcon.FileName),
					nameof(ReqSetIcon) +"."+ nameof(ReqSetIcon.FileName)},
                {nameof(AppReqExtSetIcon)+"."+nameof(AppReqExtSetIcon.theSignedForm),
					nameof(ReqSetIcon) +"."+ nameof(ReqSetIcon.theSignedForm)},
                {nameof(AppReqExtSetIcon)+"."+nameof(AppReqExtSetIcon.GroupIcon),
					nameof(ReqSetIcon) +"."+ nameof(ReqSetIcon.GroupIcon)}
			};

			AppReqExtSetIcon output = new AppReqExtSetIcon();

			new CopyValue().CopyTo(true, ParameterTable, input, output);
			// FileStream is not among the table rows, so this direct assignment is the only place
			// it is carried across.
			output.FileStream = input.FileStream;

			return output;
		}
	}
}
