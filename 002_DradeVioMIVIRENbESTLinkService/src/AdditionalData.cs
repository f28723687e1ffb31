/*
 * Carries a list of key/value items together with a count that is stored on its own, and is
 * serialized as XML. ArraySize is written first, then one AdditionalDataItem element per array
 * entry. The count is a string that this class never changes when the array does, so callers keep
 * the two in step themselves.
 */
namespace DradeVio.MIVIREN.bESTLink.Service
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [DebuggerStepThrough, GeneratedCode("svcutil", "3.0.4506.2152"), Serializable, XmlType(Namespace="http://www.dradevio.eu/bESTLinkTypes")]
    public class AdditionalData
    {
        private string arraySizeField;
        private AdditionalDataItem[] additionalDataItemField;

        public AdditionalData()
        {
            // Starts at "0", so a new instance with no items yet reports a count of zero.
            this.arraySizeField = "0";
        }

        [XmlElement(Order=0, DataType="integer")]
        public string ArraySize
        {
            get
            {
                return this.arraySizeField;
            }
            set
            {
                this.arraySizeField = value;
            }
        }

        /// <summary>
        /// Naming the element here makes each array entry appear as a flat, repeated
        /// AdditionalDataItem element rather than inside a wrapper element.
        /// </summary>
        [XmlElement("AdditionalDataItem", Order=1)]
        public AdditionalDataItem[] AdditionalDataItem
        {
            get
            {
                return this.additionalDataItemField;
            }
            set
            {
                this.additionalDataItemField = value;
            }
        }
    }
}
