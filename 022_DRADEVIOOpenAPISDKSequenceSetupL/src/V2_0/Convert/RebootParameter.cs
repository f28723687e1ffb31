/*
 * Converts an SDK Reboot request into the framework request. CopyValue.CopyTo copies the
 * application registration into a new framework object.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtRebootNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_0.Convert
{
    // 機能固有（要求）
    using AppReqExtReboot = DRADEVIO.OpenAPISDK.MessageSetup2_0Library.IF.AppReqExtRebootNS.AppReqExtReboot;
    using ReqReboot = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS.ReqReboot;

    /// <summary>
    /// V2.0 機能固有パラメータ変換（SDK⇔FW変換）
    /// </summary>
    class RebootParameter
    {
        /// <summary>
        /// The constructor is private, so the class is used only through its static ToReqMessage.
        /// </summary>
        private RebootParameter()
        {
        }

        /// <summary>
        /// SDK⇔FW変換（要求）
        /// </summary>
        /// <param name="input">SDK要求パラメータ</param>
        /// <returns>FW要求パラメータ</returns>
        public static AppReqExtReboot ToReqMessage(ReqReboot input)
        {
            //------------------------------------
            // パラメータ対応表
            //------------------------------------
            string[,] ReqParameterTable = new string[,] 
            {
                { "AppReqExtReboot.ApplicationRegistration", "ReqReboot.ApplicationRegistration" }
            };
            
            // 返却パラメータの定義 //
            AppReqExtReboot output = new AppReqExtReboot();
            // Each call builds its own CopyValue, so nothing set on one call's instance reaches
            // another. The single table row maps the registration as a whole, without listing its
            // children.
            CopyValue objCopyValue = new CopyValue();
            
            // 処理 //
            objCopyValue.CopyTo(true, ReqParameterTable, input, output);
            // This returns the object that CopyTo filled in place.
            return output;
        }
    }
}
