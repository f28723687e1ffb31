using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// The class of device status confirmation request.
    /// </summary>
    public class ConfirmDeviceStatusRequest : ConfirmStatusRequest
    {
        /// <devdoc>
        /// Initializes a new instance of the <see cref="A:ConfirmDeviceStatusRequest"></see> class.
        /// </devdoc>
        public ConfirmDeviceStatusRequest() : base(ConfirmType.Device) { }
    }
}
