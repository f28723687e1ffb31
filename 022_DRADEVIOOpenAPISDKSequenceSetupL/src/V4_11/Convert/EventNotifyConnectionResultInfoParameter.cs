/*
 * Turns a 4.11 connection-result report from the message layer into the SDK's
 * RptNotifyConnectionResultInfo by handing CopyValue a single-row map for DeviceInformation.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using System;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_11.Convert
{
    /// <summary>
    /// 接続情報結果通知Parameter変換Classです。
    /// </summary>
    internal class EventNotifyConnectionResultInfoParameter
    {
        /// <summary>
        /// Private constructor: the class serves only as a home for the static method.
        /// </summary>
        private EventNotifyConnectionResultInfoParameter()
        {
        }
                
        #region ToRptSdkIF
        /// <summary>
        /// 接続情報結果通知設定変換(受信検証前⇒Event情報)Methodです。
        /// </summary>
        /// <param name="input">接続情報結果通知(受信検証前)情報</param>
        /// <returns>Event情報</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS.RptNotifyConnectionResultInfo
            ToRptSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_11Library.IF.DevRptExtNotifyConnectionResultInfoNS.DevRptExtNotifyConnectionResultInfo input)
         {

            //コピー用情報の準備
            String[,] swap = new String[,]{  
                {"DevRptExtNotifyConnectionResultInfo.DeviceInformation" , "RptNotifyConnectionResultInfo.DeviceInformation"}
            };                  
                       
            //接続情報結果通知Event情報の生成
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS.RptNotifyConnectionResultInfo output =
                    new IF.RptNotifyConnectionResultInfoNS.RptNotifyConnectionResultInfo();
            // Here the map's first column names the input type's member and the second names the
            // output's, the reverse of the request conversions, and the flag is false.
            CopyValue cp = new CopyValue();
            cp.CopyTo(false, swap, input, output);

            return output;
        }
        #endregion

    }
}
