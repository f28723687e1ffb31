using System;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS
{
    #region enum ReceiveFunctionVersionType
    /// <summary> 証書通知設定設定のReceiveFunctionVersion背定数 </summary>
    public enum ReceiveFunctionVersionType
    {
        /// <summary>シングルバージョン処理を行う</summary>
        Single = 0,
        /// <summary>REVに関わらず、設定を行う </summary>
        AnyFunctionVersion = 1,
    }
    #endregion
}
