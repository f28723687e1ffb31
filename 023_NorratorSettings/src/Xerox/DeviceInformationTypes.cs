namespace Norrator.Settings.Xerox
{
    // Data types of the Xerox device-configuration service (schema deviceinformation/1) that the
    // generated proxies name but the first commit lacks; members are added as callers need them.
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.xerox.com/office/cui/deviceinformation/1")]
    public partial class graphicSizeType
    {
    }
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.xerox.com/office/cui/deviceinformation/1")]
    public partial class VoidRequestType
    {
    }
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.xerox.com/office/cui/deviceinformation/1")]
    public partial class GetInterfaceVersionRequest
    {
    }
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.xerox.com/office/cui/deviceinformation/1")]
    public partial class GetDeviceInformationRequest
    {
    }
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.xerox.com/office/cui/deviceinformation/1")]
    public partial class DeviceInformationResponse
    {
    }
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.xerox.com/office/cui/deviceinformation/1")]
    public partial class DeviceInformationVersionUiConfigWS
    {
    }
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.xerox.com/office/cui/deviceinformation/1")]
    public partial class DeviceInformationVersionSessionWS
    {
    }
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.xerox.com/office/cui/deviceinformation/1")]
    public partial class DeviceInformationVersionSendCardDataDeviceClientWS
    {
    }
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.xerox.com/office/cui/deviceinformation/1")]
    public partial class DeviceInformationVersionSecurityConfigWS
    {
    }
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.xerox.com/office/cui/deviceinformation/1")]
    public partial class DeviceInformationVersionScanWS
    {
    }
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.xerox.com/office/cui/deviceinformation/1")]
    public partial class DeviceInformationVersionScanTemplateMgmtWS
    {
    }
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.xerox.com/office/cui/deviceinformation/1")]
    public partial class DeviceInformationVersionRegistrationWS
    {
    }
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.xerox.com/office/cui/deviceinformation/1")]
    public partial class DeviceInformationVersionOffboxValidationClientWS
    {
    }
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.xerox.com/office/cui/deviceinformation/1")]
    public partial class DeviceInformationVersionMassStorageWS
    {
    }
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.xerox.com/office/cui/deviceinformation/1")]
    public partial class DeviceInformationVersionJobManagementWS
    {
    }
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.xerox.com/office/cui/deviceinformation/1")]
    public partial class DeviceInformationVersionJobLimitsWS
    {
    }
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.xerox.com/office/cui/deviceinformation/1")]
    public partial class DeviceInformationVersionJobLimitsDeviceClientWS
    {
    }
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.xerox.com/office/cui/deviceinformation/1")]
    public partial class DeviceInformationVersionDiagnosticsWS
    {
    }
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.xerox.com/office/cui/deviceinformation/1")]
    public partial class DeviceInformationVersionCopyWS
    {
    }
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.xerox.com/office/cui/deviceinformation/1")]
    public partial class DeviceInformationVersionConvenienceAuthWS
    {
    }
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.xerox.com/office/cui/deviceinformation/1")]
    public partial class DeviceInformationVersionConvenienceAuthClientWS
    {
    }
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.xerox.com/office/cui/deviceinformation/1")]
    public partial class DeviceInformationVersionConnectivityConfigWS
    {
    }
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.xerox.com/office/cui/deviceinformation/1")]
    public partial class DeviceInformationVersionCardReaderWS
    {
    }
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.xerox.com/office/cui/deviceinformation/1")]
    public partial class DeviceInformationVersionAccessConfigWS
    {
    }
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.xerox.com/office/cui/deviceinformation/1")]
    public partial class DeviceInformationStyle
    {
    }
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.xerox.com/office/cui/deviceinformation/1")]
    public partial class DeviceInformationServiceSelectButton
    {
    }
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.xerox.com/office/cui/deviceinformation/1")]
    public partial class DeviceInformationSchemaVersion
    {
    }
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.xerox.com/office/cui/deviceinformation/1")]
    public partial class DeviceInformationJobLimits
    {
    }
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.xerox.com/office/cui/deviceinformation/1")]
    public partial class DeviceInformationDisplayTouchable
    {
    }
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.xerox.com/office/cui/deviceinformation/1")]
    public partial class DeviceInformationDisplayPhysical
    {
    }
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.xerox.com/office/cui/deviceinformation/1")]
    public partial class DeviceInformationDisplayIconSize
    {
    }
}
