namespace Norrator.License.WS_License {
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WS_License.ILicense")]
    public interface ILicense {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicense/CanIConnect", ReplyAction="http://tempuri.org/ILicense/CanIConnectResponse")]
        string CanIConnect(string message);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicense/CanIConnect2", ReplyAction="http://tempuri.org/ILicense/CanIConnect2Response")]
        string CanIConnect2(string message, string activationkey);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicense/CheckValidSerial", ReplyAction="http://tempuri.org/ILicense/CheckValidSerialResponse")]
        int CheckValidSerial(string key);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicense/Register", ReplyAction="http://tempuri.org/ILicense/RegisterResponse")]
        Norrator.License.WS_License.RegisterResponse Register(Norrator.License.WS_License.RegisterRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicense/ClearLicense", ReplyAction="http://tempuri.org/ILicense/ClearLicenseResponse")]
        bool ClearLicense(string key, string activationkey);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicense/UpdateLicense", ReplyAction="http://tempuri.org/ILicense/UpdateLicenseResponse")]
        Norrator.License.WS_License.RegisterResponse UpdateLicense(string key, string activationkey, string extrakey);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicense/CheckFirstInstalledVersion", ReplyAction="http://tempuri.org/ILicense/CheckFirstInstalledVersionResponse")]
        Norrator.License.WS_License.RegisterResponse CheckFirstInstalledVersion(string key, string version);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicense/CheckServiceContract", ReplyAction="http://tempuri.org/ILicense/CheckServiceContractResponse")]
        Norrator.License.WS_License.UpdateResponse CheckServiceContract(Norrator.License.WS_License.RegisterRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicense/GetUpdateAllowance", ReplyAction="http://tempuri.org/ILicense/GetUpdateAllowanceResponse")]
        Norrator.License.WS_License.RegisterResponse GetUpdateAllowance(string key);
    }
}
