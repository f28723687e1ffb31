/*
 * Builds the account-map request message for the 3.7 message library from the SDK request, and
 * turns the matching reply message into the SDK response. Both static methods follow the same
 * steps: a local table of message-side and SDK-side member names, a new output object, one
 * CopyValue.CopyTo call, then the output is returned. The CopyTo flag is true for the request and
 * false for the reply. The 4.7 conversion uses identical tables against the 4.7 message types.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_7.Convert
{
    ///----- hand code start -----///
  
    /// <summary>
    /// アカウントマップ機能を取得するメソッド
    /// </summary>
    internal class GetAccountMapParameter
    {
      /// <summary>
      /// なしテンプレートで生成しましたが、変更は加えないでください。
      /// </summary>
      private GetAccountMapParameter()
      {
      }
      /// <summary>
      /// 専用IF電文に本API用のパラメータを格納するメソッド
      /// </summary>
      /// <param name="input">本API用のパラメータ</param>
      /// <returns>専用IF電文</returns>
      public static DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap input)
      {
         // Only ApplicationRegistration and SpecialUserType are named for the request.
         string[,] parameterTable = new string[,]{
         { "AppReqExtGetAccountMap.ApplicationRegistration",
            "ReqGetAccountMap.ApplicationRegistration" },
         { "AppReqExtGetAccountMap.SpecialUserType",
            "ReqGetAccountMap.SpecialUserType" }
         };
         DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap output
            = new DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppReqExtGetAccountMapNS.AppReqExtGetAccountMap();
         // The flag is true, matching the request direction: the input here is the SDK object
         // named in the second column.
         new CopyValue().CopyTo(true, parameterTable, input, output);
         return output;
      }
         
      /// <summary>
      /// 本API用のパラメータに専用IF電文を格納するメソッド
      /// </summary>
      /// <param name="input">専用IF電文</param>
      /// <returns>本API用のパラメータ</returns>
      public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup3_7Library.IF.AppResExtGetAccountMapNS.AppResExtGetAccountMap input)
      {
         // SpecialUserType is named in both the request and reply tables, so the reply carries it
         // alongside Result and AccountMap.
         string[,] parameterTable = new string[,]{
         { "AppResExtGetAccountMap.Result",
            "ResGetAccountMap.Result" },
         { "AppResExtGetAccountMap.SpecialUserType",
            "ResGetAccountMap.SpecialUserType" },
         { "AppResExtGetAccountMap.AccountMap",
            "ResGetAccountMap.AccountMap" }
         };
         DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap output
         = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS.ResGetAccountMap();
         // The flag is false here and true in ToReqMessage, because now the input is the message
         // type listed first.
         new CopyValue().CopyTo(false, parameterTable, input, output);
         return output;
      }
   }

    ///----- hand code end -----///
}
