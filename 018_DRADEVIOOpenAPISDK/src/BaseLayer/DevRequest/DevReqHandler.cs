namespace DRADEVIO.OpenAPISDK.BaseLayer.DevRequest
{
    /// <summary>
    /// DevReqHandler でのDevReq送信要求を受信するイベント
    /// </summary>
    public delegate DevResponse DevReqHandler(object sender, DevReqCallbackArg e);
}
