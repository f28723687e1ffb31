namespace Norrator.License.WS_License {
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class LicenseClient : System.ServiceModel.ClientBase<Norrator.License.WS_License.ILicense>, Norrator.License.WS_License.ILicense {
        
        public LicenseClient(Binding binding, EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string CanIConnect(string message) {
            return base.Channel.CanIConnect(message);
        }
        
        public string CanIConnect2(string message, string activationkey) {
            return base.Channel.CanIConnect2(message, activationkey);
        }
        
        public int CheckValidSerial(string key) {
            return base.Channel.CheckValidSerial(key);
        }
        
        public Norrator.License.WS_License.RegisterResponse Register(Norrator.License.WS_License.RegisterRequest request) {
            return base.Channel.Register(request);
        }
        
        public bool ClearLicense(string key, string activationkey) {
            return base.Channel.ClearLicense(key, activationkey);
        }
        
        public Norrator.License.WS_License.RegisterResponse UpdateLicense(string key, string activationkey, string extrakey) {
            return base.Channel.UpdateLicense(key, activationkey, extrakey);
        }
        
        public Norrator.License.WS_License.RegisterResponse CheckFirstInstalledVersion(string key, string version) {
            return base.Channel.CheckFirstInstalledVersion(key, version);
        }
        
        public Norrator.License.WS_License.UpdateResponse CheckServiceContract(Norrator.License.WS_License.RegisterRequest request) {
            return base.Channel.CheckServiceContract(request);
        }
        
        public Norrator.License.WS_License.RegisterResponse GetUpdateAllowance(string key) {
            return base.Channel.GetUpdateAllowance(key);
        }
    }
}
