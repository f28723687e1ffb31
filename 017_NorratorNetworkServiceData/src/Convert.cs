/*
 * Converts objects to and from byte arrays and strings in three independent ways: a
 * BinaryFormatter round trip, XmlSerializer output held as UTF-16 text, and plain ASCII text. The
 * XML path writes through an XmlTextWriter into a memory stream using Encoding.Unicode and decodes
 * those bytes with UnicodeEncoding. The reverse path re-encodes the string as UTF-16 bytes before
 * deserializing. Every method is static and shares no state.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Norrator.Network.Service.Data
{
    /// <summary>
    /// Converts byte[] arrays and objects between each other.
    /// </summary>
    public class Convert
    {
        /// <summary>
        /// Converts between a to byte[] array an object
        /// </summary>
        /// <param name="obj">The object to convert</param>
        /// <returns>A byte[] array with the converted data</returns>
        public static byte[] ObjectToByteArray(object obj)
        {
            // Any serialization failure, such as a type not marked serializable, returns null, so
            // callers cannot tell null input from a failed conversion.
            try
            {
                if (obj == null)
                    return null;

                var bf = new BinaryFormatter();
                var memStream = new MemoryStream();

                bf.Serialize(memStream, obj);

                // ToArray copies only the bytes actually written, not the stream's spare capacity.
                byte[] ms = memStream.ToArray();
                return ms;
            }
            catch
            {
                return null;
            }
        }

        public static string ObjectToString(object settings, Type settingsclass)
        {
            // The Type must be one XmlSerializer can build a serializer for; any failure comes
            // back as null rather than an exception.
            string xml = ObjectToXML(settings, settingsclass);
            return xml;
        }
        private static string ObjectToXML(object o, Type ts)
        {
            DateTime a = DateTime.Now;
            try
            {
                MemoryStream stream = new MemoryStream();
                XmlSerializer serializer = new XmlSerializer(ts);
                // The writer emits UTF-16, which matches the UnicodeEncoding that
                // ConvertByteArrayToString uses to turn the bytes back into text.
                XmlTextWriter auswerter = new XmlTextWriter(stream, System.Text.Encoding.Unicode);
                serializer.Serialize(auswerter, o);
                string xml = ConvertByteArrayToString(((MemoryStream)auswerter.BaseStream).ToArray());
                TimeSpan laufzeit = DateTime.Now - a;
                return xml;
            }
            catch
            {
            }
            // Reached only when serialization threw.
            return null;
        }
        private static string ConvertByteArrayToString(byte[] data)
        {
            UnicodeEncoding enc = new UnicodeEncoding();
            string xml = enc.GetString(data);
            return xml;
        }


        public static object StringToObject(string settingsstring, Type settingsclass)
        {
            object os = ObjectFromXML(settingsstring, settingsclass);
            return os;
        }
        private static object ObjectFromXML(string xml, Type oc)
        {
            object o;
            XmlSerializer serializer = new XmlSerializer(oc);
            // Unlike ObjectToString, this path has no try, so malformed XML or a wrong Type throws
            // out of StringToObject.
            MemoryStream stream = new MemoryStream(ConvertStringToByteArray(xml));
            XmlTextWriter auswerter = new XmlTextWriter(stream, System.Text.Encoding.Unicode);
            o = serializer.Deserialize(stream);
            return o;
        }
        private static byte[] ConvertStringToByteArray(string xml)
        {
            UnicodeEncoding enc = new UnicodeEncoding();
            byte[] data = enc.GetBytes(xml);
            return data;
        }



        /// <summary>
        /// Convert a byte array into an object
        /// </summary>
        /// <param name="arrBytes">The byte array you want to convert</param>
        /// <returns>An object that you must parse</returns>
        public static object ByteArrayToObject(byte[] arrBytes)
        {
            try
            {
                MemoryStream memStream = new MemoryStream();

                // A null arrBytes throws here, and the outer catch turns that into an error
                // string, not null.
                memStream.Write(arrBytes, 0, arrBytes.Length);
                memStream.Seek(0, SeekOrigin.Begin);

                object obj = null;

                BinaryFormatter bf = new BinaryFormatter();
                // the bytes come from a peer: only the types the product sends are read, any other is taken as text
                bf.Binder = new Norrator.Utility.SerializationAllowList();

                // A failed Deserialize leaves obj null, which triggers the text fallback below.
                try
                {
                    obj = bf.Deserialize(memStream);
                }
                catch { }

                if (obj == null)
                {
                    // ToArray ignores the stream position and decodes the whole input as UTF-16;
                    // for example, bytes 48 00 69 00 become "Hi".
                    byte[] ms = memStream.ToArray();
                    obj = Encoding.Unicode.GetString(ms);
                }


                return obj;
            }
            catch (Exception e)
            {
                // Callers receive a string both from the fallback and on error, so the result's
                // type alone does not show which happened.
                return "There was an error performing the conversion. " + e.Message;
            }
        }

        public static byte[] StrToByteArray(string str)
        {
            // ASCII encoding replaces each non-ASCII character with '?', so "é" becomes one byte
            // 0x3F.
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            return encoding.GetBytes(str);
        }

        public static string ByteArrayToString(byte[] array)
        {
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            // NUL padding is stripped, so bytes 61 62 00 00 give "ab".
            var result = encoding.GetString(array).Replace("\0", string.Empty);
            return result;
        }

    }
}
