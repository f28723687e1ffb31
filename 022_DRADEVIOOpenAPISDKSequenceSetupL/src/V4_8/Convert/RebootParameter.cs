/*
 * Builds the 4.8 reboot request message from the SDK reboot request, copying only
 * ApplicationRegistration into a newly created message through CopyValue.CopyTo.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_8Library.IF.AppReqExtRebootNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_8.Convert
{
    /// <summary>
    /// リブート要求変換
    /// </summary>
    /// <remarks>
    /// リクエスト・パラメータ変換
    /// </remarks>
    class RebootParameter
    {
        /// <summary>
        /// The constructor is private, so the class is used only through the static ToReqMessage.
        /// </summary>
        private RebootParameter() { }


        /// <summary>
        /// リクエスト・パラメータ変換
        /// </summary>
        /// <param name="input">SDK IFの要求</param>
        /// <returns>SDK要求のバージョン別オブジェクト</returns>
        public static AppReqExtReboot ToReqMessage(ReqReboot input)
        {
            // 変換テーブル定義
            string[,] ParameterTable = 
        {             
        {"AppReqExtReboot.ApplicationRegistration", "ReqReboot.ApplicationRegistration"}
        };

            AppReqExtReboot output = new AppReqExtReboot();
            // True is the flag these converters pass where the SDK object is the source of the
            // copy.
            new CopyValue().CopyTo(true, ParameterTable, input, output);
            return output;
        }
    }
}
