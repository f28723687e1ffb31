/*
 * Wraps one value of any type for XML transport, together with a type name the far side can use to
 * rebuild it. On writing, known primitives get an XSD name through TypeMapper and are written as
 * text; other objects are written with their assembly-qualified type name, either through
 * XmlSerializer (ToXML) or through their own IXmlSerializable code (WriteXml). Reading reverses
 * this: a known XSD name is parsed as a .NET primitive, a resolvable .NET type name is
 * deserialized, and anything else is kept as raw text with IsXML set, so it is written back
 * unchanged.
 */
namespace DradeVio.MIVIREN.bESTLink.Types
{
    using DradeVio.MIVIREN.bESTLink.Service;
    using System;
    using System.IO;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Implementing IXmlSerializable means a containing serializer hands this item the reader or
    /// writer positioned on its element, and the item decides its own attribute and content.
    /// </summary>
    public class AdditionalDataItem : IXmlSerializable
    {
        private string _Type;
        /// <summary>
        /// True when _Value is a raw string of an unrecognised type that is passed through
        /// verbatim; _Type then holds the name exactly as received rather than a .NET type name.
        /// </summary>
        private bool _IsXML;
        private object _Value;

        public AdditionalDataItem()
        {
            this.Type = string.Empty;
            this.IsXML = false;
            this.Value = null;
        }

        public AdditionalDataItem(string Type, object Value, bool IsXML)
        {
            this.Type = Type;
            this.IsXML = IsXML;
            this.Value = Value;
        }

        /// <summary>
        /// Takes the type name from the object itself, so Obj must not be null; Type holds the .NET
        /// full name, such as System.Int32, not the XSD name used on the wire.
        /// </summary>
        public AdditionalDataItem(object Obj)
        {
            this.Type = Obj.GetType().ToString();
            this.IsXML = false;
            this.Value = Obj;
        }

        /// <summary>
        /// Returns the value as an XML fragment and, through TypeName, the name ParseXML needs to
        /// read it back.
        /// </summary>
        public string ToXML(out string TypeName)
        {
            // Raw values are returned as stored, together with the type name they arrived with.
            if (this.IsXML)
            {
                TypeName = this.Type;
                return this.Value.ToString();
            }
            string xml = string.Empty;
            // Value must be non-null here, because its runtime type selects the serializer.
            XmlSerializer serializer = new XmlSerializer(this.Value.GetType());
            XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
            // Mapping the empty prefix to the empty namespace stops XmlSerializer from adding its
            // default xsi and xsd namespace declarations to the root element.
            namespaces.Add(string.Empty, string.Empty);
            using (StringWriter writer = new StringWriter())
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                // With no XML declaration and Auto conformance the output can be embedded as a
                // fragment; an int 5, for example, comes out as the single element <int>5</int>.
                settings.OmitXmlDeclaration = true;
                settings.ConformanceLevel = ConformanceLevel.Auto;
                using (XmlWriter xmlWriter = XmlWriter.Create(writer, settings))
                {
                    serializer.Serialize(xmlWriter, this.Value, namespaces);
                    xmlWriter.Flush();
                }
                xml = writer.ToString();
            }
            // Known primitives get their XSD name, so an int gives "integer"; any other type falls
            // back to its assembly-qualified name, which ParseXML can resolve with Type.GetType.
            if (!TypeMapper.ToXSDType(this.Value.GetType(), out TypeName))
            {
                TypeName = this.Value.GetType().AssemblyQualifiedName;
            }
            return xml;
        }

        /// <summary>
        /// Rebuilds an item from ToXML output. Any exception during type resolution or
        /// deserialization makes it return null instead of throwing.
        /// </summary>
        public static AdditionalDataItem ParseXML(string XML, string TypeName)
        {
            AdditionalDataItem item = new AdditionalDataItem();
            try
            {
                Type type;
                // An XSD name such as "integer" resolves to Int32 here, and that type is passed on
                // for deserialization.
                if (TypeMapper.ToDotNetType(TypeName, out type))
                {
                    item.Type = type.ToString();
                    item.Value = DeserializationHelper.Deserialize(XML, type);
                    item.IsXML = false;
                }
                else
                {
                    // Type.GetType returns null for a name it cannot resolve, which sends the
                    // value down the raw-text path below.
                    Type namedType = System.Type.GetType(TypeName);
                    if (namedType != null)
                    {
                        XmlSerializer serializer = new XmlSerializer(namedType);
                        StringReader reader = new StringReader(XML);
                        item.Value = serializer.Deserialize(reader);
                        item.IsXML = false;
                    }
                    else
                    {
                        // For a type that cannot be resolved, the XML string itself is kept, so it
                        // can be sent on unchanged.
                        item.Value = XML;
                        item.IsXML = true;
                    }
                    // In both non-XSD branches Type keeps the incoming name, so passing the item
                    // through ToXML again returns the same name.
                    item.Type = TypeName;
                }
            }
            catch
            {
                return null;
            }
            return item;
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Expects the reader on this item's element, whose type attribute WriteXml wrote.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            Type type;
            string typeName = reader.GetAttribute("type");
            if (TypeMapper.ToDotNetType(typeName, out type))
            {
                this.Type = type.ToString();
                // ReadString takes the element's text content, and ReadEndElement then consumes
                // the closing tag so the outer reader carries on at the next sibling.
                this.Value = DeserializationHelper.ParseNETType(reader.ReadString(), type);
                this.IsXML = false;
                reader.ReadEndElement();
            }
            else
            {
                type = System.Type.GetType(typeName);
                // Only IXmlSerializable types can read themselves from the current reader
                // position; every other type is taken as plain text.
                if (type != null && typeof(IXmlSerializable).IsAssignableFrom(type))
                {
                    // Needs a public parameterless constructor. This branch does not call
                    // ReadEndElement, so consuming the end element is left to the object's own
                    // ReadXml.
                    this.Value = Activator.CreateInstance(type);
                    (this.Value as IXmlSerializable).ReadXml(reader);
                    this.Type = type.ToString();
                    this.IsXML = false;
                }
                else
                {
                    // An unknown type is kept as its text plus the raw name from the attribute, so
                    // WriteXml can emit it exactly as received.
                    this.Value = reader.ReadString();
                    this.IsXML = true;
                    this.Type = typeName;
                    reader.ReadEndElement();
                }
            }
        }

        /// <summary>
        /// Writes the type attribute first, because attributes must come before element content,
        /// and then the value.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            if (this.IsXML)
            {
                writer.WriteStartAttribute("type");
                writer.WriteValue(this.Type);
                writer.WriteEndAttribute();
                writer.WriteValue(this.Value);
            }
            else
            {
                string xsdType;
                // Primitive values get their XSD name, so a bool is written with type boolean and
                // text true, which ReadXml maps back to Boolean.
                if (TypeMapper.ToXSDType(this.Value.GetType(), out xsdType))
                {
                    writer.WriteStartAttribute("type");
                    writer.WriteValue(xsdType);
                    writer.WriteEndAttribute();
                    writer.WriteValue(this.Value);
                }
                else
                {
                    writer.WriteStartAttribute("type");
                    // The assembly-qualified name lets ReadXml find the type with Type.GetType;
                    // the content is then written by the value's own IXmlSerializable
                    // implementation.
                    writer.WriteValue(this.Value.GetType().AssemblyQualifiedName);
                    writer.WriteEndAttribute();
                    (this.Value as IXmlSerializable).WriteXml(writer);
                }
            }
        }

        public string Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                this._Type = value;
            }
        }

        public bool IsXML
        {
            get
            {
                return this._IsXML;
            }
            set
            {
                this._IsXML = value;
            }
        }

        public object Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                this._Value = value;
            }
        }
    }
}
