/*
 * Persists one settings object as UTF-16 XML in a fixed file. SaveSettings serializes it into an
 * in-memory stream, turns the bytes back into a string and writes that text, creating the folder
 * first if it is missing. LoadSettings reverses the path and returns null when the file is absent.
 * Both byte/string helpers use the same UTF-16 encoding so the round trip matches.
 */
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Text;

namespace Norrator.IxvaVel
{
    internal sealed class SettingsStore
    {

        /// <summary>
        /// The file name where settings will be saved.
        /// </summary>
        private static string _fileName = Norrator.Naming.Path.IxvaVelFile;

        /// <summary>
        /// Returns null when no file exists; read or parse errors are not caught here and reach the
        /// caller.
        /// </summary>
        internal static Norrator.IxvaVel.Settings LoadSettings()
        {
            XmlSerializer ser = null;
            //If the file exists read it.
            if (File.Exists(_fileName))
            {
                string sXMLData = File.ReadAllText(_fileName, Encoding.Unicode);

                //XML Data
                ser = new XmlSerializer(typeof(Norrator.IxvaVel.Settings));

                MemoryStream ms = new MemoryStream(StringToUnicodeByteArray(sXMLData));

                XmlTextWriter xtw = new XmlTextWriter(ms, Encoding.Unicode);

                XmlReaderSettings readerSettings = new XmlReaderSettings();
                // A document carrying a DTD makes deserialization throw instead of being
                // processed, and with no resolver no external resource is fetched.
                readerSettings.DtdProcessing = DtdProcessing.Prohibit;
                readerSettings.XmlResolver = null;

                return (Norrator.IxvaVel.Settings)ser.Deserialize(XmlReader.Create(ms, readerSettings));
            }
            //Otherwise return null
            else
                return null;
        }

        /// <summary>
        /// Any exception during serialization or writing is swallowed and reported as false; true
        /// comes back only after the file was written.
        /// </summary>
        internal static bool SaveSettings(Norrator.IxvaVel.Settings objSettings)
        {
            XmlSerializer ser = null;
            XmlTextWriter xtw = null;
            try
            {
                string sXMLData = null;

                MemoryStream ms = new MemoryStream();

                //XML Data
                ser = new XmlSerializer(typeof(Norrator.IxvaVel.Settings));
                xtw = new XmlTextWriter(ms, Encoding.Unicode);
                ser.Serialize(xtw, objSettings);

                // The writer's underlying stream is the MemoryStream created above, so its full
                // contents are the serialized document.
                sXMLData = UnicodeByteArrayToString(((MemoryStream)xtw.BaseStream).ToArray());

                if (!Directory.Exists(Path.GetDirectoryName(_fileName)))
                    Directory.CreateDirectory(Path.GetDirectoryName(_fileName));

                File.WriteAllText(_fileName, sXMLData, Encoding.Unicode);

                return true;
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Convert a byte array to string using Unicode encoding.
        /// </summary>
        private static string UnicodeByteArrayToString(byte[] characters)
        {

            UnicodeEncoding encoding = new UnicodeEncoding();
            return encoding.GetString(characters);
        }


        /// <summary>
        /// Convert a string to byte array using Unicode encoding.
        /// </summary>
        private static byte[] StringToUnicodeByteArray(string pXmlString)
        {
            UnicodeEncoding encoding = new UnicodeEncoding();
            return encoding.GetBytes(pXmlString);
        }

    }
}
