/*
 * Copies a sequence-setup DeviceCommunicationSetting into the version 4.12 message class of the
 * same name through CopyValue. The table of property paths is built once in the constructor and
 * reused by every ToMessage call.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// 通信環境初期化設定要求の変換を管理するクラス
	/// </summary>
    /// <remarks>
    /// リクエスト・パラメータ変換
    /// </remarks>
    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// Each row pairs two property paths. Both columns read the same because the source and
        /// target classes share a name in different namespaces. Four sections are listed: send,
        /// receive, function version and device login settings.
        /// </summary>
        string[,] ParameterTable;

        /// <summary>
        /// 通信環境初期化設定要求変換のインスタンスを初期化します。
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
             // 変換テーブル定義
            string[,] _ParameterTable = 
            {             
                  {"DeviceCommunicationSetting.SendSetting" , "DeviceCommunicationSetting.SendSetting"}
                , {"DeviceCommunicationSetting.ReceiveSetting" , "DeviceCommunicationSetting.ReceiveSetting"}
                , {"DeviceCommunicationSetting.FunctionVersionSetting" , "DeviceCommunicationSetting.FunctionVersionSetting"}
                , {"DeviceCommunicationSetting.DeviceLoginSetting" , "DeviceCommunicationSetting.DeviceLoginSetting"}
            };
            ParameterTable = _ParameterTable;
        }
        /// <summary>
        /// SDK要求のバージョン別オブジェクトに変換します。
        /// </summary>
        /// <param name="input">通信環境初期化設定</param>
        /// <returns>SDK要求のバージョン別オブジェクト</returns>
        public DeviceCommunicationSetting ToMessage(SequenceSetupLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
                // A new output object is made per call, so repeated conversions return independent
                // results.
                DeviceCommunicationSetting output=new DeviceCommunicationSetting() ;
                // 変換実行
                new CopyValue().CopyTo(true, ParameterTable, input, output);
                return output;
            }
        }
}
