/*
 * Looks up localised strings in the resources of whichever assembly calls getString, and keeps the
 * message of the last failure for LastError. getString uses the first type named Resource in that
 * assembly and returns the key itself when anything throws. GetValueFromIni reads a key=value line
 * from a UTF-8 file and ignores case in the key.
 */
using System;
using System.Text;
using Norrator.SDK.Connectors;

namespace Norrator.SDK.Connectors
{
  public class Language
  {
    /// <summary>
    /// Shared by all callers, overwritten on each failure and never cleared on success.
    /// </summary>
    static string lasterror;

    #region Language getstring -- key
    public static string getString(string key)
    {
      try
      {
        System.Reflection.Assembly CallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
        Type[] AssemblyTypes = CallingAssembly.GetTypes();
        // With no Resource type Find returns null, FullName throws, and the key is returned.
        Type LanguageResource = Array.Find(AssemblyTypes, type => type.Name == "Resource");
        System.Resources.ResourceManager LanguageResourceManager = new System.Resources.ResourceManager(LanguageResource.FullName, CallingAssembly);
        return LanguageResourceManager.GetString(key);
      }
      catch (Exception ex)
      {
        Norrator.SDK.Connectors.Language.lasterror = ex.Message;
        return key;
      }
    }

    private static string GetValueFromIni(string ini, string key)
    {
      string data = null;

      try
      {
        string[] lines;
        int i;

        lines = System.IO.File.ReadAllLines(ini,
        Encoding.UTF8);

        for (i = 0; i < lines.Length; i++)
        {
          // Do comparison with upper-cased values, 
          // to avoid a case-sensitive comparison.
          if (lines[i].ToUpper().StartsWith(key.ToUpper() + "="))
          {
            // The first '=' sits right after the matched key, so "Title= Scan " yields "Scan".
            int pos = lines[i].IndexOf('=');
            if (pos > 0 && lines[i].Length > pos)
            {
              data = lines[i].Substring(pos + 1).Trim();
              break;
            }
            else
            {
              // Only the first matching line counts; later duplicates are ignored.
              break;
            }
          }
        }
      }
      catch
      {
        // Do nothing, just let the client supply a default
        // value if we could not succeed in reading the 
        // inifile.
      }
      return data;
    }

    #endregion Language getstring -- key

    public static string LastError
    {
      get
      {
        return Norrator.SDK.Connectors.Language.lasterror;
      }
    }

  }
}
