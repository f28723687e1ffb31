namespace DRADEVIO.OpenAPISDK.BaseLayer.DevRequest
{
    /// <summary>
    /// DevReqHandler でのDevReport受信イベント
    /// </summary>
    public delegate void DevRptHandler(object sender, DevReqCallbackArg e);
}
