/*
 * Holds the two credential strings sent with requests: a security token and a rotating token. Both
 * start empty, so a new instance writes empty elements rather than nil ones. Setting either to
 * null makes it appear as a nil element.
 */
namespace DradeVio.MIVIREN.bESTLink.Service
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [Serializable, GeneratedCode("svcutil", "3.0.4506.2152"), DebuggerStepThrough, XmlType(Namespace="http://www.dradevio.eu/bESTLinkTypes")]
    public class Security
    {
        private string securityTokenField;
        private string rotatingTokenField;

        public Security()
        {
            this.securityTokenField = string.Empty;
            this.rotatingTokenField = string.Empty;
        }

        [XmlElement(IsNullable=true, Order=0)]
        public string SecurityToken
        {
            get
            {
                return this.securityTokenField;
            }
            set
            {
                this.securityTokenField = value;
            }
        }

        /// <summary>
        /// Order 1 places this element after SecurityToken.
        /// </summary>
        [XmlElement(IsNullable=true, Order=1)]
        public string RotatingToken
        {
            get
            {
                return this.rotatingTokenField;
            }
            set
            {
                this.rotatingTokenField = value;
            }
        }
    }
}
