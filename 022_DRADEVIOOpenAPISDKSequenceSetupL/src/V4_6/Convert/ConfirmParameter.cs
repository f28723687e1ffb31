using System;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_6Library.IF.AppResExtConfirmNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_6.Convert
{
	//*******************************************************
	// Class Name	: ConfirmParameter
	// 
	// Class Form	: internal class
	// 
	// Function Outline: Confirm用の値変換を行うクラスです。
	//*******************************************************
	internal class ConfirmParameter
    {
		/// <summary>
		/// A private constructor keeps this class static-only.
		/// </summary>
		private ConfirmParameter() { }

		/// <summary>
		/// ResConfirmに変換します。
		/// </summary>
		/// <param name="input">変換元のAppResExtConfirm</param>
		/// <returns>変換後ResConfirm</returns>
		public static ResConfirm ToResSdkIF(AppResExtConfirm input)
		{
			// Result and Item are the only fields taken from the confirm response.
			String[,] ParameterTable = 
			{
				{nameof(AppResExtConfirm)+"."+nameof(AppResExtConfirm.Result),
					nameof(ResConfirm) +"."+ nameof(ResConfirm.Result)},
				{nameof(AppResExtConfirm)+"."+nameof(AppResExtConfirm.Item),
					nameof(ResConfirm) +"."+ nameof(ResConfirm.Item)}

			};

			ResConfirm output = new ResConfirm();

			new CopyValue().CopyTo(false, ParameterTable, input, output);

			return output;
		}

		/// <summary>
		/// AppReqExtConfirmに変換します。
		/// </summary>
		/// <param name="input">変換元のReqConfirm</param>
		/// <returns>変換後AppReqExtConfirm</returns>
		public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
		{
			// The Item row uses a literal string for its source key instead of nameof, so renaming
			// the property will not update it. ReqConfirm holds no Session or ApplicationRegistration,
			// so those two rows name them as text, as the earlier versions' tables do.
			String[,] ParameterTable = 
			{
				{nameof(AppReqExtConfirm)+"."+nameof(AppReqExtConfirm.Session),
					nameof(ReqConfirm) +"."+ "Session"},
				{nameof(AppReqExtConfirm)+"."+nameof(AppReqExtConfirm.ApplicationRegistration),
					nameof(ReqConfirm) +"."+ "ApplicationRegistration"},
				{nameof(AppReqExtConfirm)+"."+nameof(AppReqExtConfirm.Item),
					"ReqConfirmNS" +"."+ nameof(ReqConfirm.Item)}

			};

			AppReqExtConfirm output = new AppReqExtConfirm();

			// Session, registration and item are all sent in one confirm request.
			new CopyValue().CopyTo(true, ParameterTable, input, output);

			return output;
		}
	}
}
