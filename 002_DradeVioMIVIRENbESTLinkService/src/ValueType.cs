/*
 * Carries a typed scalar as an element whose type attribute names the type and whose text is the
 * value, for example type "integer" with text 42. Both members start null, and a null Type leaves
 * the attribute out.
 */
namespace DradeVio.MIVIREN.bESTLink.Service
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [DebuggerStepThrough, GeneratedCode("svcutil", "3.0.4506.2152"), Serializable, XmlType(Namespace="http://www.dradevio.eu/bESTLinkTypes")]
    public class ValueType
    {
        private string typeField;
        private string valueField;

        [XmlAttribute]
        public string Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        /// <summary>
        /// XmlText puts the value directly in the element's content, with no child element.
        /// </summary>
        [XmlText]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
