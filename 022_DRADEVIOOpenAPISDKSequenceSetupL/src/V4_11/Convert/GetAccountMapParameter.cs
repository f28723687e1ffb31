/*
 * Converts GetAccountMap data between the SDK interface types and the V4_11 message types. Each
 * static method builds a table of path pairs, creates an empty target and passes the direction
 * flag, the table, the source and the target to CopyValue.CopyTo, then returns the target. The
 * private constructor leaves only the static methods for use.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.AppResExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// GetAccountMapのパラメータ変換クラスです。
    /// </summary>
    class GetAccountMapParameter
    {
        /// <summary>
        /// プライベートコンストラクタです。
        /// </summary>
        private GetAccountMapParameter()
        {
        }

        /// <summary>
        /// ToReqMessageの変換を行います。
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>出力</returns>
        public static AppReqExtGetAccountMap ToReqMessage(ReqGetAccountMap input)
        {
            // Each row pairs a member path on the message type with the matching path on the SDK
            // type. The request maps ApplicationRegistration and SpecialUserType.
            string[,] s = {
                              { "AppReqExtGetAccountMap.ApplicationRegistration", 
                                    "ReqGetAccountMap.ApplicationRegistration" },
                              { "AppReqExtGetAccountMap.SpecialUserType", 
                                    "ReqGetAccountMap.SpecialUserType" }
                          };

            AppReqExtGetAccountMap output = new AppReqExtGetAccountMap();

            CopyValue c = new CopyValue();
            // The flag is true here and false in ToResSdkIF. The source is the SDK request, and
            // output is the object returned.
            c.CopyTo(true, s, input, output);

            return output;
        }

        /// <summary>
        /// ToResSdkIFの変換を行います。
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>出力</returns>
        public static ResGetAccountMap ToResSdkIF(AppResExtGetAccountMap input)
        {
            // The response table keeps the same column order, message type first, even though data
            // now flows from message to SDK type. It also adds AccountMap, which the request does
            // not carry.
            string[,] s = {
                              { "AppResExtGetAccountMap.Result", 
                                    "ResGetAccountMap.Result" },
                              { "AppResExtGetAccountMap.SpecialUserType", 
                                    "ResGetAccountMap.SpecialUserType" },
                              { "AppResExtGetAccountMap.AccountMap",
                                    "ResGetAccountMap.AccountMap" }
                          };

            ResGetAccountMap output = new ResGetAccountMap();

            CopyValue c = new CopyValue();
            c.CopyTo(false, s, input, output);

            return output;
        }
    }
}
