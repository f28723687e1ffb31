using System;

using System.Xml.Serialization;
using System.Net.Sockets;

using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
    /// <summary>
    /// 本体機器からの通知(RptNotifyConnectionResultInfo)を受信した際に発行されるイベント引数です。
    /// </summary>
    public class NotifyConnectionResultInfoEventArgs : EventArgs
    {

        /// <summary>
        /// 通知元機器のIPアドレスです。
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// 機能バージョン情報です。
        /// </summary>
        public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;

        /// <summary>
        /// 受信した通知内容です。
        /// </summary>
        public RptNotifyConnectionResultInfo Report;

    }
}
