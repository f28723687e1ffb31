/*
 * Converts XML or text into .NET values: whole documents through XmlSerializer, and single values
 * through XmlConvert according to the target type's TypeCode.
 */
namespace DradeVio.MIVIREN.bESTLink.Types
{
    using System;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    public static class DeserializationHelper
    {
        public static object Deserialize(string XML, Type DotNetType)
        {
            XmlSerializer serializer = new XmlSerializer(DotNetType);
            using (StringReader reader = new StringReader(XML))
            {
                return serializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// Types with no case here, such as String, Char, SByte or the unsigned integers, get Text
        /// back unchanged. So does a null type, whose TypeCode is Empty. An enum maps to its
        /// underlying code, so an int-based enum returns a plain int.
        /// </summary>
        public static object ParseNETType(string Text, Type DotNetType)
        {
            switch (System.Type.GetTypeCode(DotNetType))
            {
                case TypeCode.Int16:
                    return XmlConvert.ToInt16(Text);

                case TypeCode.Int64:
                    return XmlConvert.ToInt64(Text);

                case TypeCode.Int32:
                    return XmlConvert.ToInt32(Text);

                case TypeCode.Single:
                    return XmlConvert.ToSingle(Text);

                case TypeCode.Double:
                    return XmlConvert.ToDouble(Text);

                case TypeCode.Decimal:
                    return XmlConvert.ToDecimal(Text);

                case TypeCode.Byte:
                    return XmlConvert.ToByte(Text);

                case TypeCode.Boolean:
                    return XmlConvert.ToBoolean(Text);

                case TypeCode.DateTime:
                    // RoundtripKind keeps the UTC, local or unspecified kind that the text's zone
                    // suffix gives.
                    return XmlConvert.ToDateTime(Text, XmlDateTimeSerializationMode.RoundtripKind);
            }
            return Text;
        }
    }
}
