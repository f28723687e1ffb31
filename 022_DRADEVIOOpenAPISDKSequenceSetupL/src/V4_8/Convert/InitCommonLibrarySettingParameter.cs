/*
 * Copies LogInfo and CheckDataInfo from the SDK CommonLibrarySetting into the
 * MessageSetup4_8Library CommonLibrarySetting. Unlike the other converters, this class is
 * instantiated: the constructor builds the name table once and stores it, and each later ToMessage
 * call reuses it with CopyValue.CopyTo.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
	//*******************************************************
	// Class Name	: InitCommonLibrarySettingParameter
	// 
	// Class Form	: internal class
	// 
	// Function Outline: InitCommonLibrarySetting用の値変換を行うクラスです。
	//*******************************************************
	internal class InitCommonLibrarySettingParameter
	{
		String[,] ParameterTable;

		/// <summary>
		/// InitCommonLibrarySettingクラスの初期化を行います。
		/// </summary>
		public InitCommonLibrarySettingParameter()
		{
			// 連携先でアクセスされるもの
			String[,] ParameterTable = 
				{
					{nameof(CommonLibrarySetting)+ "."+ nameof(CommonLibrarySetting.LogInfo),
						nameof(CommonLibrarySetting) + "." + nameof(CommonLibrarySetting.LogInfo)},
					{nameof(CommonLibrarySetting)+ "."+ nameof(CommonLibrarySetting.CheckDataInfo),
						nameof(CommonLibrarySetting) + "." + nameof(CommonLibrarySetting.CheckDataInfo)}
				};

			// The local table shadows the field of the same name, so this assignment is what makes
			// the table visible to ToMessage.
			this.ParameterTable = ParameterTable;
		}
		/// <summary>
		/// MessageSetup用Inputパラメータに変換します。
		/// </summary>
		/// <param name="input">変換元のCommonLibrarySetting</param>
		/// <returns>変換後CommonLibrarySetting</returns>
		public CommonLibrarySetting ToMessage(IF.CommonLibrarySettingNS.CommonLibrarySetting input)
		{
			CommonLibrarySetting output = new CommonLibrarySetting();
			// True is passed because the SDK-side setting is the input; both columns carry the
			// same type name, as the two setting classes share it.
			new CopyValue().CopyTo(true, ParameterTable, input, output);
			return output;
		}
	}
}
