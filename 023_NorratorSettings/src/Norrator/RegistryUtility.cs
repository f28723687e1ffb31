namespace Norrator
{
	internal sealed class RegistryUtility
	{
		/// <summary>
		/// Reads a registry value from the application's pre-deterimined registry key. If it does not exist, return
		/// a default value.
		/// </summary>
		/// <param name="keyValueName">
		/// The registry key value to attempt to read. (e.g. Settings, Preferences, etc).
		/// </param>
		/// <param name="defaultValue">
		/// The value to return if the specified registry key value does not exist.
		/// </param>
		/// <returns>
		/// The value in the registry key location, or if it does not exist, the value in defaultValue.
		/// </returns>
		internal static object ReadRegistryKeyLMValue(string keyValueName, object defaultValue)
		{
			Microsoft.Win32.RegistryKey regLM = null;
			Microsoft.Win32.RegistryKey swRegLM = null;
			Microsoft.Win32.RegistryKey appRegLM = null;
			try
			{
				// A 32-bit kernel will always write to the Wow6432Node "Registry32" application data path.
				regLM = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry32);
				// Opened read-only so that a read needs no write rights to HKLM\SOFTWARE.
				swRegLM = regLM.OpenSubKey(@"SOFTWARE", false);
				// If the key is absent defaultValue is returned; if the key exists but the value
				// does not, GetValue returns null rather than defaultValue.
				appRegLM = swRegLM.OpenSubKey(@"SybeVo-it\TiBRAN Series", false);
				object value = appRegLM == null ? defaultValue : appRegLM.GetValue(keyValueName);
				return value;
			}
			catch
			{
				// Any exception, such as access denied, yields defaultValue. A missing value does
				// not reach here.
				return defaultValue;
			}
			finally
			{
				// Cleanup
				if (appRegLM != null)
				{
					// Keys are closed from the innermost outward.
					appRegLM.Close();
				}
				if (swRegLM != null)
				{
					swRegLM.Close();
				}
				if (regLM != null)
				{
					regLM.Close();
				}
			}
		}

		/// <summary>
		/// Reads a registry value from the application's pre-deterimined registry key. If it does not exist, return
		/// a default value.
		/// </summary>
		/// <param name="keyValueName">
		/// The registry key value to attempt to read. (e.g. Settings, Preferences, etc).
		/// </param>
		/// <param name="defaultValue">
		/// The value to return if the specified registry key value does not exist.
		/// </param>
		/// <returns>
		/// The value in the registry key location, or if it does not exist, the value in defaultValue.
		/// </returns>
		internal static int ReadRegistryKeyLMValue(string keyValueName, int defaultValue)
		{
			object value = ReadRegistryKeyLMValue(keyValueName, (object)defaultValue);
			// Null here means the key exists but the value does not.
			if (value == null)
			{
				return defaultValue;
			}
			else
			{
				// Convert.ToInt32 throws FormatException if the stored value is a non-numeric
				// string.
				return System.Convert.ToInt32(value);
			}
		}

		/// <summary>
		/// Reads a registry value from the application's pre-deterimined registry key, using a string value parameter.
		/// If it does not exist, return a default value.
		/// </summary>
		/// <param name="keyValueName">
		/// The registry key value to attempt to read. (e.g. Settings, Preferences, etc).
		/// </param>
		/// <param name="defaultValue">
		/// The value to return if the specified registry key value does not exist.
		/// </param>
		/// <returns>
		/// The value in the registry key location, or if it does not exist, the value in defaultValue.
		/// </returns>
		internal static string ReadRegistryKeyLMValue(string keyValueName, string defaultValue)
		{
			object value = ReadRegistryKeyLMValue(keyValueName, (object)defaultValue);
			return value == null ? defaultValue : value.ToString();
		}

		/// <summary>
		/// Reads a registry value from the application's pre-deterimined registry key, using a string value parameter.
		/// If it does not exist, return a default value.
		/// </summary>
		/// <param name="keyValueName">
		/// The registry key value to attempt to read. (e.g. Settings, Preferences, etc).
		/// </param>
		/// <param name="defaultValue">
		/// The value to return if the specified registry key value does not exist.
		/// </param>
		/// <returns>
		/// The value in the registry key location, or if it does not exist, the value in defaultValue.
		/// </returns>
		internal static bool ReadRegistryKeyLMValue(string keyValueName, bool defaultValue)
		{
			// Only a stored value of exactly 1 reads as true, so 2 reads as false. The default
			// goes through the int overload as 1 or 0.
			bool value = System.Convert.ToInt32(ReadRegistryKeyLMValue(keyValueName, defaultValue ? 1 : 0)).Equals(1);
			return value;
		}
	}
}
