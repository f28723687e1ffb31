using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Norrator.CalriRex
{
    /// <summary>
    /// Stores one Settings object as UTF-16 XML in the CalriRex settings file under the data
    /// folder, the same way the IxvaVel and Sharp settings are stored.
    /// </summary>
    internal sealed class Configuration
    {
        /// <summary>
        /// The file name where settings will be saved.
        /// </summary>
        private static string _fileName = Norrator.Naming.Path.CalriRexFile;

        /// <summary>
        /// Returns null when the file is absent. Errors while reading or deserializing are not
        /// caught here and reach the caller.
        /// </summary>
        internal static Settings Load()
        {
            if (File.Exists(_fileName))
            {
                string sXMLData = File.ReadAllText(_fileName, Encoding.Unicode);

                XmlSerializer ser = new XmlSerializer(typeof(Settings));

                MemoryStream ms = new MemoryStream(Encoding.Unicode.GetBytes(sXMLData));

                XmlReaderSettings readerSettings = new XmlReaderSettings();
                readerSettings.DtdProcessing = DtdProcessing.Prohibit;
                readerSettings.XmlResolver = null;

                return (Settings)ser.Deserialize(XmlReader.Create(ms, readerSettings));
            }

            return null;
        }

        /// <summary>
        /// Returns false on any failure; the exception itself is discarded.
        /// </summary>
        internal static bool Save(Settings settings)
        {
            try
            {
                MemoryStream ms = new MemoryStream();

                XmlSerializer ser = new XmlSerializer(typeof(Settings));
                XmlTextWriter xtw = new XmlTextWriter(ms, Encoding.Unicode);
                ser.Serialize(xtw, settings);

                string sXMLData = Encoding.Unicode.GetString(ms.ToArray());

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
    }
}
