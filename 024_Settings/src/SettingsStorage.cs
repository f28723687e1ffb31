/*
 * Saves and loads a Settings object as a UTF-16 XML file whose path is read once, when the class
 * is first used. SaveSettings serializes into memory, decodes the bytes to text and writes that
 * text to disk. LoadSettings reads the text back, turns it into bytes again and deserializes it
 * from a stream. Both helper methods use the same UTF-16 encoding, so text and bytes convert the
 * same way in both directions.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Norrator.Sharp.Settings;

internal sealed class SettingsStorage
{
    private static string sharpSettingsFile = Norrator.Naming.Path.SharpSettingsFile;
    internal static Settings LoadSettings()
    {
        XmlSerializer xmlSerializer;
        // If the file is missing, this returns null, not default settings. Read and parse errors
        // are not caught here, so they reach the caller.
        if (File.Exists(sharpSettingsFile))
        {
            string originalText = File.ReadAllText(sharpSettingsFile, Encoding.Unicode);
            xmlSerializer = new XmlSerializer(typeof(Settings));
            MemoryStream memoryStream = new MemoryStream(stringToBytes(originalText));
            XmlTextWriter xmlTextWriter = new XmlTextWriter(memoryStream, Encoding.Unicode);
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            // With DTDs refused and no resolver set, the reader will not fetch entities that the
            // file declares.
            readerSettings.DtdProcessing = DtdProcessing.Prohibit;
            readerSettings.XmlResolver = null;
            XmlReader xmlReader = XmlReader.Create(memoryStream, readerSettings);
            return (Settings)xmlSerializer.Deserialize(xmlReader);
        }
        return null;
    }
    internal static bool SaveSettings(Settings sharpSettings)
    {
        // Any failure, from serializing to writing, is swallowed and reported only as false.
        try
        {
            string utf16String = null;
            MemoryStream memoryStream = new MemoryStream();
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(Settings));
            XmlTextWriter xmlTextWriter = new XmlTextWriter(memoryStream, Encoding.Unicode);
            xmlSerializer.Serialize(xmlTextWriter, sharpSettings);
            byte[] array = ((MemoryStream)xmlTextWriter.BaseStream).ToArray();
            utf16String = bytesToString(array);
            // The settings folder may not exist yet on the first save, so it is created before the
            // file is written.
            if (!Directory.Exists(Path.GetDirectoryName(sharpSettingsFile)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(sharpSettingsFile));
            }
            File.WriteAllText(sharpSettingsFile, utf16String, Encoding.Unicode);
            return true;
        }
        catch
        {
        }
        return false;
    }
    private static string bytesToString(byte[] bytes)
    {
        UnicodeEncoding unicodeEncoding = new UnicodeEncoding();
        return unicodeEncoding.GetString(bytes);
    }

    private static byte[] stringToBytes(string s)
    {
        UnicodeEncoding unicodeEncoding = new UnicodeEncoding();
        return unicodeEncoding.GetBytes(s);
    }
}
