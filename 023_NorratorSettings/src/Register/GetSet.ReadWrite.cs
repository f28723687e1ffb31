using System;

namespace Norrator.Settings.Register
{
    /// <summary>
    /// The names Settings reads and writes the registry through, over the getReg*/setReg* helpers.
    /// </summary>
    public partial class GetSet
    {
        public static string ReadString(string key)
        {
            return getRegData(key);
        }

        public static int ReadInt(string key)
        {
            return getRegInt(key);
        }

        /// <summary>
        /// Reads a binary value under the class registration hive: key names the subkey, valueName the value.
        /// </summary>
        public static byte[] ReadBytes(string key, string valueName)
        {
            return getRegByte(key, valueName);
        }

        public static bool Write(string key, string value)
        {
            return setRegData(key, value);
        }

        public static bool Write(string key, int value)
        {
            return setRegInt(key, value);
        }

        public static bool Write(string key, bool value)
        {
            return setRegInt(key, value ? 1 : -1);
        }

        /// <summary>
        /// Writes a binary value under the class registration hive: key names the subkey, valueName the value.
        /// </summary>
        public static bool Write(string key, string valueName, byte[] value)
        {
            return setRegByte(key, valueName, value);
        }

        public static void DeleteValue(string key, string valueName)
        {
            RemoveRegistryValue(key, valueName);
        }
    }

    /// <summary>
    /// Registry paths under HKLM: SOFTWARE\NorratorV4[\sub], and SOFTWARE\Classes for the licence data.
    /// </summary>
    internal static class SubKeys
    {
        public const string SOFTWARE = @"SOFTWARE";
        public const string BEST_TECH_SUBKEY = Naming.Registry.MainKey;
        public const string RADICAL2_SUBKEY = @"\{0}";
        public const string CLASSES = @"SOFTWARE\Classes";
    }
}
