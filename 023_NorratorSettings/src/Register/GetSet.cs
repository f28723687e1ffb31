/*
 * Stores and reads settings in the 32-bit registry view, in two places. String and DWORD values
 * live in a section under the SOFTWARE key of HKEY_LOCAL_MACHINE, optionally in a child section
 * named by subKey. Binary values go either to that section or to a named key under the CLASSES key
 * of HKEY_CLASSES_ROOT. Each working method opens the hive, then a fixed child, then the target
 * key, and closes all three in finally. Errors are swallowed: setters return false, string and
 * byte getters return null, getRegInt returns 0, and removers just return.
 */
using Microsoft.Win32;
using System;

namespace Norrator.Settings.Register
{
    public partial class GetSet
    {
        /// <summary>
        /// Writes value as a REG_SZ under the base section, or under a child section when subKey is
        /// given. Returns true only when every open, create and write step succeeds.
        /// </summary>
        internal static Boolean setRegData(String key, String value, String subKey)
        {
            RegistryKey registryKey = null;
            RegistryKey bestMachine = null;
            RegistryKey top = null;

            try
            {
                // The 32-bit view is used by every method here. Values written by one method are
                // therefore found by the others even on 64-bit Windows, where this view is
                // redirected.
                registryKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
                // Opened writable because CreateSubKey below needs write access; without
                // sufficient rights this throws and the method falls to its catch default.
                bestMachine = registryKey.OpenSubKey(SubKeys.SOFTWARE, true);
                string registrySubKeys = SubKeys.BEST_TECH_SUBKEY;

                // A null or empty subKey keeps the base section. Otherwise RADICAL2_SUBKEY is
                // formatted with subKey and appended to BEST_TECH_SUBKEY to form the full path.
                if (!string.IsNullOrEmpty(subKey))
                {
                    registrySubKeys = registrySubKeys + string.Format(SubKeys.RADICAL2_SUBKEY, subKey);
                }

                // CreateSubKey opens the path if it exists, or creates it along with any missing
                // parents. A first write on a fresh machine therefore succeeds.
                top = bestMachine.CreateSubKey(registrySubKeys);
                top.SetValue(key, value, RegistryValueKind.String);

                return true;
            }
            catch
            {
                // Any exception lands here, for example access denied or a missing SOFTWARE key.
                // The finally block still runs, so open handles are released.
                return false;
            }
            finally
            {
                // Handles are closed innermost first. Each null check matters because an exception
                // can leave the later handles unassigned.
                if (top != null)
                { top.Close(); }

                if (bestMachine != null)
                { bestMachine.Close(); }

                if (registryKey != null)
                { registryKey.Close(); }

            }
        }

        /// <summary>
        /// Writes to the base section with no child section.
        /// </summary>
        internal static Boolean setRegData(String key, String value)
        {
            return setRegData(key, value, null);
        }

        /// <summary>
        /// Opens every key read-only, so this works without write rights. The result is the stored
        /// value's text form, so a DWORD 5 comes back as "5".
        /// </summary>
        internal static String getRegData(String key, String subKey)
        {
            RegistryKey registryKey = null;
            RegistryKey bestMachine = null;
            RegistryKey top = null;

            try
            {
                registryKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
                bestMachine = registryKey.OpenSubKey(SubKeys.SOFTWARE, false);
                string registrySubKeys = SubKeys.BEST_TECH_SUBKEY;

                if (!string.IsNullOrEmpty(subKey))
                {
                    registrySubKeys = registrySubKeys + string.Format(SubKeys.RADICAL2_SUBKEY, subKey);
                }

                // OpenSubKey returns null for a missing subsection, so the read below throws and
                // the method returns null through the catch.
                top = bestMachine.OpenSubKey(registrySubKeys, false);
                // A missing value name makes GetValue return null, and the ToString call then
                // throws. Callers get null both for a missing value and for any other failure.
                return top.GetValue(key).ToString();
            }
            catch
            {
                return null;
            }
            finally
            {
                if (top != null)
                { top.Close(); }

                if (bestMachine != null)
                { bestMachine.Close(); }

                if (registryKey != null)
                { registryKey.Close(); }

            }
        }

        /// <summary>
        /// Reads from the base section with no child section.
        /// </summary>
        internal static String getRegData(String key)
        {
            return getRegData(key, null);
        }

        /// <summary>
        /// Reads the value through Convert.ToInt32. Because Convert.ToInt32 turns a null object
        /// into 0, a missing value gives 0 without an exception. A stored string "42" gives 42,
        /// while a non-numeric string throws and also ends as 0.
        /// </summary>
        internal static Int32 getRegInt(String key, String subKey)
        {
            RegistryKey registryKey = null;
            RegistryKey bestMachine = null;
            RegistryKey top = null;

            try
            {
                registryKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
                bestMachine = registryKey.OpenSubKey(SubKeys.SOFTWARE, false);
                string registrySubKeys = SubKeys.BEST_TECH_SUBKEY;

                if (!string.IsNullOrEmpty(subKey))
                {
                    registrySubKeys = registrySubKeys + string.Format(SubKeys.RADICAL2_SUBKEY, subKey);
                }

                top = bestMachine.OpenSubKey(registrySubKeys, false);
                return Convert.ToInt32(top.GetValue(key));
            }
            catch
            {
                // 0 is returned for every failure, so it cannot be told apart from a stored 0.
                return 0;
            }
            finally
            {
                if (top != null)
                { top.Close(); }

                if (bestMachine != null)
                { bestMachine.Close(); }

                if (registryKey != null)
                { registryKey.Close(); }

            }
        }

        internal static Int32 getRegInt(String key)
        {
            return getRegInt(key, null);
        }
        /// <summary>
        /// Uses the same path rules as setRegData but stores a REG_DWORD. The value can be read
        /// back by getRegInt with the same key and subKey.
        /// </summary>
        internal static Boolean setRegInt(String key, Int32 value, String subKey)
        {
            RegistryKey registryKey = null;
            RegistryKey bestMachine = null;
            RegistryKey top = null;

            try
            {
                registryKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
                bestMachine = registryKey.OpenSubKey(SubKeys.SOFTWARE, true);
                string registrySubKeys = SubKeys.BEST_TECH_SUBKEY;

                if (!string.IsNullOrEmpty(subKey))
                {
                    registrySubKeys = registrySubKeys + string.Format(SubKeys.RADICAL2_SUBKEY, subKey);
                }

                top = bestMachine.CreateSubKey(registrySubKeys);
                top.SetValue(key, value, RegistryValueKind.DWord);

                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                if (top != null)
                { top.Close(); }

                if (bestMachine != null)
                { bestMachine.Close(); }

                if (registryKey != null)
                { registryKey.Close(); }

            }
        }
        /// <summary>
        /// Writes the DWORD to the base section.
        /// </summary>
        internal static Boolean setRegInt(String key, Int32 value)
        {
            return setRegInt(key, value, null);
        }

        /// <summary>
        /// Here key names a key under CLASSES in HKEY_CLASSES_ROOT and subKey is the value name.
        /// CLASSES is opened writable and CreateSubKey is used, so a read can create an empty key.
        /// A missing value casts to null; a non-binary value throws and also yields null.
        /// </summary>
        internal static Byte[] getRegByte(String key, String subKey)
        {
            RegistryKey registryKey = null;
            RegistryKey classesRoot = null;
            RegistryKey bestClasses = null;

            try
            {
                registryKey = RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Registry32);
                classesRoot = registryKey.OpenSubKey(SubKeys.CLASSES, true);
                bestClasses = classesRoot.CreateSubKey(key);
                return (Byte[])bestClasses.GetValue(subKey);
            }
            catch
            {
                return null;
            }
            finally
            {
                if (bestClasses != null)
                { bestClasses.Close(); }

                if (classesRoot != null)
                { classesRoot.Close(); }

                if (registryKey != null)
                { registryKey.Close(); }

            }
        }

        /// <summary>
        /// Unlike the two-argument overload, this reads from the HKEY_LOCAL_MACHINE base section,
        /// not from HKEY_CLASSES_ROOT. The other overload is not a shortcut for this one.
        /// </summary>
        internal static Byte[] getRegByte(String key)
        {
            RegistryKey registryKey = null;
            RegistryKey bestMachine = null;
            RegistryKey top = null;

            try
            {
                registryKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
                bestMachine = registryKey.OpenSubKey(SubKeys.SOFTWARE, false);

                // Only the base section is read; child sections made with subKey are not reachable
                // from here.
                top = bestMachine.OpenSubKey(SubKeys.BEST_TECH_SUBKEY, false);
                return (Byte[])top.GetValue(key);
            }
            catch
            {
                return null;
            }
            finally
            {
                if (top != null)
                { top.Close(); }

                if (bestMachine != null)
                { bestMachine.Close(); }

                if (registryKey != null)
                { registryKey.Close(); }

            }
        }

        /// <summary>
        /// The first argument is the key path under CLASSES and the second is the value name.
        /// setRegByte("A", "B", data) is read back by getRegByte("A", "B"), where the same strings
        /// fill key and subKey.
        /// </summary>
        internal static Boolean setRegByte(String subKey, String key, Byte[] value)
        {
            RegistryKey registryKey = null;
            RegistryKey classesRoot = null;
            RegistryKey bestClasses = null;

            try
            {
                registryKey = RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot,
                RegistryView.Registry32);
                classesRoot = registryKey.OpenSubKey(SubKeys.CLASSES, true);
                bestClasses = classesRoot.CreateSubKey(subKey);
                // A null value array makes SetValue throw, so the method returns false.
                bestClasses.SetValue(key, value, RegistryValueKind.Binary);

                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                if (bestClasses != null)
                { bestClasses.Close(); }

                if (classesRoot != null)
                { classesRoot.Close(); }

                if (registryKey != null)
                { registryKey.Close(); }
            }
        }

        /// <summary>
        /// Writes binary data to the HKEY_LOCAL_MACHINE base section. It pairs with the
        /// one-argument getRegByte.
        /// </summary>
        internal static Boolean setRegByte(String key, Byte[] value)
        {
            RegistryKey registryKey = null;
            RegistryKey bestMachine = null;
            RegistryKey top = null;

            try
            {
                registryKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
                bestMachine = registryKey.OpenSubKey(SubKeys.SOFTWARE, true);
                // CreateSubKey makes the base section if it is absent. This needs the writable
                // SOFTWARE handle opened above.
                top = bestMachine.CreateSubKey(SubKeys.BEST_TECH_SUBKEY);
                top.SetValue(key, value, RegistryValueKind.Binary);

                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                if (top != null)
                { top.Close(); }

                if (bestMachine != null)
                { bestMachine.Close(); }

                if (registryKey != null)
                { registryKey.Close(); }
            }
        }
        /// <summary>
        /// Deletes valueName from the key under CLASSES in HKEY_CLASSES_ROOT. Passing false to
        /// DeleteValue makes an absent value a no-op. CreateSubKey means a missing key gets
        /// created, left empty.
        /// </summary>
        internal static void RemoveRegistryValue(String key, String valueName)
        {
            RegistryKey registryKey = null;
            RegistryKey classesRoot = null;
            RegistryKey bestClasses = null;

            try
            {
                registryKey = RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot,
                RegistryView.Registry32);
                classesRoot = registryKey.OpenSubKey(SubKeys.CLASSES, true);
                bestClasses = classesRoot.CreateSubKey(key);
                bestClasses.DeleteValue(valueName, false);

                return;
            }
            catch
            {
                // Failures are not reported; the caller cannot tell whether the value was removed.
                return;
            }
            finally
            {
                if (bestClasses != null)
                { bestClasses.Close(); }

                if (classesRoot != null)
                { classesRoot.Close(); }

                if (registryKey != null)
                { registryKey.Close(); }

            }
        }

        /// <summary>
        /// Deletes valueName from the HKEY_LOCAL_MACHINE base section only. Values stored in a
        /// child section through a subKey argument are left in place.
        /// </summary>
        internal static void RemoveRegistryValue(String valueName)
        {
            RegistryKey registryKey = null;
            RegistryKey bestMachine = null;
            RegistryKey top = null;

            try
            {
                registryKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
                bestMachine = registryKey.OpenSubKey(SubKeys.SOFTWARE, true);
                top = bestMachine.CreateSubKey(SubKeys.BEST_TECH_SUBKEY);
                // An absent value is ignored here as well, so repeated calls have the same effect
                // as one.
                top.DeleteValue(valueName, false);

                return;
            }
            catch
            {
                return;
            }
            finally
            {
                if (top != null)
                { top.Close(); }

                if (bestMachine != null)
                { bestMachine.Close(); }

                if (registryKey != null)
                { registryKey.Close(); }

            }
        }
    }
}
