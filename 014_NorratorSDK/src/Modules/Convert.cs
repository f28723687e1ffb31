/*
 * Converts settings objects to and from XML strings with XmlSerializer, and forwards generic
 * object-to-string, string-to-object and copy calls to BinarySerialization. Serializing writes
 * UTF-16 XML into a memory stream and decodes the bytes back into a string, while deserializing
 * encodes the string to UTF-16 bytes and reads the object from them. On any exception both XML
 * paths log the message with the step reached and return null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Norrator.Utility;

namespace Norrator.SDK.Modules
{
    public class Convert
    {
        public static String SettingsClassToString(object settings, Type settingsclass)
        {
            return SettingsClassToString(settings, settingsclass, null);
        }

        public static String SettingsClassToString(object settings, Type settingsclass, Type[] extraClasses)
        {
            return ConvertObjectToXMLString(settings, settingsclass, extraClasses);
        }

        public static object StringToSettingClass(String settingsstring, Type settingsclass)
        {
            return StringToSettingClass(settingsstring, settingsclass, null);
        }

        public static object StringToSettingClass(String settingsstring, Type settingsclass, Type[] extraClasses)
        {
            return ConvertXMLStringToObject(settingsstring, settingsclass, extraClasses);
        }

        /// <summary>
        /// These three forward unchanged to BinarySerialization, a separate mechanism from the XML
        /// methods below.
        /// </summary>
        public static String ObjectToString(object data)
        {
            return BinarySerialization.ObjectToString(data);
        }

        public static object StringToObject(String data)
        {
            return BinarySerialization.StringToObject(data);
        }

        public static object CopyObject(Object objectToCopy)
        {
            return BinarySerialization.CopyObject(objectToCopy);
        }

        private static string GetStringFromByteArray(byte[] buffer)
        {
            return new UnicodeEncoding().GetString(buffer);
        }

        private static byte[] GetByteArrayFromString(String data)
        {
            return new UnicodeEncoding().GetBytes(data);
        }

        /// <summary>
        /// Keyed by the assembly-qualified names of the settings type and each extra type, joined
        /// with '|'; entries are only added, never removed, and every access goes through the lock
        /// below.
        /// </summary>
        private static readonly Dictionary<string, XmlSerializer> SerializerCache = new Dictionary<string, XmlSerializer>();

        /// <summary>
        /// Serializers built with extra types are cached per type set; without them (extraClasses null) a
        /// plain serializer is built, uncached.
        /// </summary>
        private static XmlSerializer GetCachedSerializer(Type settingsclass, Type[] extraClasses)
        {
            if (extraClasses == null)
                return new XmlSerializer(settingsclass);
            // The key keeps the order of extraClasses, so [B, C] and [C, B] get separate
            // serializers; an empty but non-null array yields a key of just the settings type and
            // is still cached.
            var key = new StringBuilder(settingsclass.AssemblyQualifiedName);
            foreach (var t in extraClasses)
                key.Append('|').Append(t.AssemblyQualifiedName);
            var k = key.ToString();
            // The lock makes lookup and insert a single step, so concurrent callers with the same
            // key share one serializer instead of each storing its own.
            lock (SerializerCache)
            {
                XmlSerializer serializer;
                if (!SerializerCache.TryGetValue(k, out serializer))
                {
                    serializer = new XmlSerializer(settingsclass, extraClasses);
                    SerializerCache[k] = serializer;
                }
                return serializer;
            }
        }

        private static String ConvertObjectToXMLString(object settings, Type settingsclass, Type[] extraClasses)
        {
            // step records the last step reached so the error log shows where it failed.
            var begin = DateTime.Now;
            int step = 0;
            try
            {
                step = 1;
                step = 2;
                MemoryStream ms = new MemoryStream();
                step = 3;
                XmlSerializer serializer = GetCachedSerializer(settingsclass, extraClasses);

                step = 4;
                // The writer uses UTF-16, matching the UnicodeEncoding that decodes the buffer at
                // step 7.
                XmlTextWriter xtw = new XmlTextWriter(ms, Encoding.Unicode);
                step = 5;
                serializer.Serialize(xtw, settings);

                step = 6;
                // BaseStream is the same MemoryStream ms, and ToArray returns its whole content
                // regardless of the current position.
                var buffer = (MemoryStream)xtw.BaseStream;
                step = 7;
                var xml = GetStringFromByteArray(buffer.ToArray());
                step = 8;
                var end = DateTime.Now - begin;
                step = 9;
                return xml;
            }
            catch (Exception ex)
            {
                Log.Error(String.Format("SerializeXml Error: {0} at Step {1}. {2} {3}", ex.Message, step,
                    ex.InnerException != null ? ex.InnerException.Message : null,
                    ex.InnerException != null ? ex.InnerException.StackTrace : null));
                return null;
            }
        }

        private static object ConvertXMLStringToObject(String settingsstring, Type settingsclass, Type[] extraClasses)
        {
            XmlSerializer serializer = null;

            int step = 0;
            try
            {
                step = 1;
                serializer = GetCachedSerializer(settingsclass, extraClasses);

                step = 2;
                // The string is encoded to UTF-16 bytes, the same encoding the serializing side
                // decodes with, and the serializer reads from the start of this stream.
                MemoryStream ms = new MemoryStream(GetByteArrayFromString(settingsstring));
                step = 3;
                XmlTextWriter xtw = new XmlTextWriter(ms, Encoding.Unicode);

                step = 4;
                return serializer.Deserialize(ms);

            }
            catch (Exception ex)
            {
                // The whole input string is logged alongside the step, and null is returned for
                // any failure, including a null settingsstring, which makes GetBytes throw at step
                // 2.
                Log.Error("Deserialize Xml Error: " + ex.Message + ". Stepped: " + settingsstring + " component. Step: " + step.ToString());
                return null;
            }
        }
    }
}
