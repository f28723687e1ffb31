namespace Norrator.Settings.Xerox.Service 
{
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlRootAttribute("getInterfaceVersion", Namespace="http://schemas.xerox.com/office/cui/deviceinformation/1", IsNullable=false)]
    public partial class GetInterfaceVersionRequest {
    }
}
namespace Norrator.Settings.Xerox
{
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.xerox.com/office/cui/deviceinformation/1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SchemaVersionType {
        
        private short majorVersionField;
        
        private short minorVersionField;
        
        private short revisionField;

        public short MajorVersion {
            get {
                return this.majorVersionField;
            }
            set {
                this.majorVersionField = value;
            }
        }
        
        public short MinorVersion {
            get {
                return this.minorVersionField;
            }
            set {
                this.minorVersionField = value;
            }
        }
        
        public short Revision {
            get {
                return this.revisionField;
            }
            set {
                this.revisionField = value;
            }
        }
    }
}
