/*
 * Converts between the SDK's account-map request and response objects and the matching protocol
 * messages. ToReqMessage handles the request direction and ToResSdkIF the response direction. Each
 * builds a table of property-path pairs, creates a new target object and passes both, with the
 * input, to CopyValue.CopyTo. The class has only a private constructor and static methods, so no
 * state is kept between calls.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.AppResExtGetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    /// <summary>
    /// ApplicationパラメータクラスGetAccountMap用
    /// </summary>
    internal class GetAccountMapParameter
	{
		/// <summary>
		/// private宣言してインスタンス化できないようにする。
		/// </summary>
		private GetAccountMapParameter()
		{}

		/// <summary>
		/// EMインタフェース引数からリクエストメッセージ作成
		/// </summary>
        public static AppReqExtGetAccountMap ToReqMessage(ReqGetAccountMap input)
		{
    		// {Message Property, SDK Property}
			string[,] strObject = new string[,]{
					{"AppReqExtGetAccountMap.ApplicationRegistration", "ReqGetAccountMap.ApplicationRegistration"},
                    //<<<V2R5.0対応
                    {"AppReqExtGetAccountMap.SpecialUserType"        , "ReqGetAccountMap.SpecialUserType"}
                    //>>>V2R5.0対応
					};

			AppReqExtGetAccountMap fab = new AppReqExtGetAccountMap();
			CopyValue p = new CopyValue();
			// The flag is true because the input is the SDK object from the second column; the
			// table maps ApplicationRegistration and SpecialUserType.
			p.CopyTo(true, strObject, input, fab);

            return fab;
		}

		/// <summary>
		/// レスポンスメッセージからEMインタフェース引数へ変換
		/// </summary>
        public static ResGetAccountMap ToResSdkIF(AppResExtGetAccountMap input)
		{
    		// {Message Property, SDK Property}
			string[,] strObject = new string[,]{
					{"AppResExtGetAccountMap.Result"        , "ResGetAccountMap.Result"     },
                    //<<<V2R5.0対応
                    {"AppResExtGetAccountMap.SpecialUserType", "ResGetAccountMap.SpecialUserType" },
                    //>>>V2R5.0対応
					{"AppResExtGetAccountMap.AccountMap"    , "ResGetAccountMap.AccountMap" }
					};

            ResGetAccountMap outParam = new ResGetAccountMap();
			CopyValue p = new CopyValue();
			// The first column still names the message side, which here is the input, so the flag
			// is false, unlike the true in ToReqMessage. Result, SpecialUserType and AccountMap
			// are the mapped properties.
			p.CopyTo(false, strObject, input, outParam);

            return outParam;
		}
	}
}
