/*
 * Converts settings objects to XML text and back with XmlSerializer. The public overloads pass
 * null extra types when none are given, then forward to two private workers. Writing serializes
 * into a memory stream as UTF-16 and decodes those bytes to a string; reading encodes the string
 * to UTF-16 bytes and deserializes them. Serializers built with extra types are shared through a
 * static, locked dictionary. Both workers log any exception through Log.Error and return null, so
 * callers must test for null rather than catch.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using System.Xml;

namespace Norrator.SDK.Connectors
{
  public class Convert
  {
    #region Settings/Byte array converters

    #region Settings to String
    public static String SettingsClassToString(Object settings, Type settingsclass)
    {
      return SettingsClassToString(settings, settingsclass, null);
    }
    public static String SettingsClassToString(Object settings, Type settingsclass, Type[] extraClasses)
    {
      return ConvertSettingsClassToString(settings, settingsclass, extraClasses);
    }
    #endregion Settings to String

    #region String to Settings
    public static Object StringToSettingClass(String settingsstring, Type settingsclass)
    {
      return StringToSettingClass(settingsstring, settingsclass, null);
    }
    public static Object StringToSettingClass(String settingsstring, Type settingsclass, Type[] extraClasses)
    {
      return ConvertStringSettingClass(settingsstring, settingsclass, extraClasses);
    }

    public static Object StringCleanToSettingClass(String settingsstring, Type settingsclass)
    {
      // Leading characters are dropped one at a time until the text starts with the XML
      // declaration, so "abc<?xml ..." loses three characters. Text with no declaration shrinks to
      // empty, deserializing fails and null comes back through the catch. A null string skips the
      // loop and fails the same way.
      if (settingsstring != null)
        while (settingsstring.Length > 0 && !settingsstring.StartsWith("<?xml"))
          settingsstring = settingsstring.Substring(1);
      return ConvertStringSettingClass(settingsstring, settingsclass, null);
    }
    #endregion

    #region Plain converters
    /// <summary>
    /// UTF-16 is used both ways, matching the Encoding.Unicode writer in ConvertSettingsClassToString,
    /// so the bytes and the declared encoding agree on the round trip.
    /// </summary>
    private static String ConvertByteString(Byte[] data)
    {
      UnicodeEncoding utf = new UnicodeEncoding();
      return utf.GetString(data);
    }
    private static Byte[] ConvertStringToByte(String data)
    {
      UnicodeEncoding utf = new UnicodeEncoding();
      return utf.GetBytes(data);
    }
    #endregion

    #region Advanced converters
    /// <summary>
    /// The key is the settings class and each extra type, all by assembly-qualified name.
    /// </summary>
    private static readonly Dictionary<string, XmlSerializer> SerializerCache = new Dictionary<string, XmlSerializer>();

    /// <summary>
    /// A serializer built with extra types is not cached by the framework, so each one is kept here
    /// and built once per type set. Without extra types a plain serializer is built, uncached.
    /// </summary>
    private static XmlSerializer GetCachedSerializer(Type settingsclass, Type[] extraClasses)
    {
      if (extraClasses == null)
        return new XmlSerializer(settingsclass);
      // The names are joined with '|' in array order, so [A,B] and [B,A] give two separate
      // entries. An empty array, unlike null, still goes through the cache.
      StringBuilder key = new StringBuilder(settingsclass.AssemblyQualifiedName);
      foreach (Type t in extraClasses)
        key.Append('|').Append(t.AssemblyQualifiedName);
      string k = key.ToString();
      // The lock stops concurrent callers from damaging the dictionary, and it makes each key's
      // serializer be built by one caller only.
      lock (SerializerCache)
      {
        XmlSerializer x;
        if (!SerializerCache.TryGetValue(k, out x))
        {
          x = new XmlSerializer(settingsclass, extraClasses);
          SerializerCache[k] = x;
        }
        return x;
      }
    }

    /// <summary>
    /// Returns XML text. The step counter records how far the work got, so the error log
    /// shows which stage threw.
    /// </summary>
    private static String ConvertSettingsClassToString(Object settings, Type settingsclass, Type[] extraClasses)
    {
      DateTime dtStart = DateTime.Now;

      int step = 0;
      try
      {
        MemoryStream ms = new MemoryStream();
        step = 2;

        XmlSerializer xsSettings;
        step = 3;
        xsSettings = GetCachedSerializer(settingsclass, extraClasses);
          

        step = 4;
        XmlTextWriter tw = new XmlTextWriter(ms, Encoding.Unicode);
        step = 5;
        xsSettings.Serialize(tw, settings);

        step = 6;

        // BaseStream is the same stream ms, and ToArray below copies every written byte whatever
        // the position.
        MemoryStream ms2 = (MemoryStream)tw.BaseStream;

        step = 7;
        string result = ConvertByteString(ms2.ToArray());
        step = 8;
        TimeSpan ts = DateTime.Now - dtStart;
        step = 9;
        return result;

      }
      catch (Exception ex)
      {
        // XmlSerializer wraps the real failure in an InvalidOperationException, so the inner
        // message and stack trace are logged as well.
        string innerMessage = ex.InnerException != null ? ex.InnerException.Message : String.Empty;
        string innerStackTrace = ex.InnerException != null ? ex.InnerException.StackTrace : String.Empty;
        Log.Error(string.Format("Convert:ConvertClassStringToByte: Error: {0} step:{1} {2} {3}", ex.Message, step, innerMessage, innerStackTrace));

        return null;
      }

    }

    private static Object ConvertStringSettingClass(String settingsstring, Type settingsclass, Type[] extraClasses)
    {
      XmlSerializer xsSettings = null;
      int step = 0;
      try
      {
        step = 1;
        xsSettings = GetCachedSerializer(settingsclass, extraClasses);

        step = 2;
        // The stream starts at position 0, so Deserialize reads the whole encoded string.
        MemoryStream ms = new MemoryStream(ConvertStringToByte(settingsstring));
        step = 3;
        XmlTextWriter tw = new XmlTextWriter(ms, Encoding.Unicode);
        step = 4;
        return xsSettings.Deserialize(ms);
      }
      catch (Exception ex)
      {
        // The settings class name and step number are logged so a failing type and stage can be
        // found.
        Log.Error("Convert:ConvertStringSettingClass: Error: " + ex.Message + " Settings class: " + settingsclass + " step:" + step.ToString());
        return null;
      }
    }
    #endregion

    #endregion
  }
}
