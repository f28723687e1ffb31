// Stands in for TiBran_Framework.Serialize of the maker's TiBran_Framework assembly (not
// available). Objects to and from XML text through .NET's XmlSerializer (UTF-16 declaration).
using System;
using System.IO;
using System.Xml.Serialization;

namespace TiBran_Framework
{
    public class Serialize
    {
        public static string SerializeToUnicodeString(object obj, Type type)
        {
            using (StringWriter writer = new StringWriter())
            {
                new XmlSerializer(type).Serialize(writer, obj);
                return writer.ToString();
            }
        }

        public static object DeserializeObject(string xml, Type type)
        {
            using (StringReader reader = new StringReader(xml))
                return new XmlSerializer(type).Deserialize(reader);
        }
    }
}
