namespace Norrator
{
	internal sealed class RegistryUtilityEx
	{
		/// <summary>
		/// Writes a setting to a hard-coded registry key. A SybeVo key is appended
		/// for 32 bit and 64 bit systems.
		/// </summary>
		/// <param name="keyValueName">
		/// The registry key value to write. (e.g. Settings, Preferences, etc).
		/// </param>
		/// <param name="defaultValue">
		/// The value to write.
		/// </param>
		/// <returns>
		/// True if the value was written, otherwise false.
		/// </returns>
		internal static bool WriteRegistryKeyLMValue(string keyValueName, object defaultValue)
		{
			Microsoft.Win32.RegistryKey swRegLM = null;
			Microsoft.Win32.RegistryKey appRegLM = null;
			try
			{
				// A 32-bit kernel will always write to the Wow6432Node "Registry32" application data path.
				swRegLM = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry32).OpenSubKey(@"SOFTWARE", true);
				appRegLM = swRegLM.CreateSubKey(@"SybeVo-it\TiBRAN Series");

				// The kind is chosen from the runtime type: int becomes DWord, byte[] becomes
				// Binary, and anything else is stored as String.
				Microsoft.Win32.RegistryValueKind suggestedValueKind = Microsoft.Win32.RegistryValueKind.String;
				if (defaultValue is int)
				{
					suggestedValueKind = Microsoft.Win32.RegistryValueKind.DWord;
				}
				else if (defaultValue is byte[])
				{
					suggestedValueKind = Microsoft.Win32.RegistryValueKind.Binary;
				}

				// Throws without write rights to HKLM, for example when not elevated. The catch
				// turns this into false.
				appRegLM.SetValue(keyValueName, defaultValue, suggestedValueKind);

				return true;
			}
			catch
			{
				// Any failure returns false and the exception is not kept.
				return false;
			}
			finally
			{
				// Cleanup
				if (appRegLM != null)
				{
					appRegLM.Close();
				}
				if (swRegLM != null)
				{
					swRegLM.Close();
				}
			}
		}

		/// <summary>
		/// Writes a setting to a hard-coded registry key. A SybeVo key is appended
		/// for 32 bit and 64 bit systems.
		/// </summary>
		/// <param name="keyValueName">
		/// The registry key value to write. (e.g. Settings, Preferences, etc).
		/// </param>
		/// <param name="defaultValue">
		/// The value to write.
		/// </param>
		/// <returns>
		/// True if the value was written, otherwise false.
		/// </returns>
		internal static bool WriteRegistryKeyLMValue(string keyValueName, int defaultValue)
		{
			bool value = WriteRegistryKeyLMValue(keyValueName, (object)defaultValue);
			return value;
		}

		/// <summary>
		/// Writes a setting to a hard-coded registry key. A SybeVo key is appended
		/// for 32 bit and 64 bit systems.
		/// </summary>
		/// <param name="keyValueName">
		/// The registry key value to write. (e.g. Settings, Preferences, etc).
		/// </param>
		/// <param name="defaultValue">
		/// The value to write.
		/// </param>
		/// <returns>
		/// True if the value was written, otherwise false.
		/// </returns>
		internal static bool WriteRegistryKeyLMValue(string keyValueName, string defaultValue)
		{
			bool value = WriteRegistryKeyLMValue(keyValueName, (object)defaultValue);
			return value;
		}

		/// <summary>
		/// Writes a setting to a hard-coded registry key. A SybeVo key is appended
		/// for 32 bit and 64 bit systems.
		/// </summary>
		/// <param name="keyValueName">
		/// The registry key value to write. Database connection name,
		/// Preferences, etc.
		/// </param>
		/// <param name="defaultValue">
		/// The value to write, stored as 1 or 0.
		/// </param>
		/// <returns>
		/// True if the value was written, otherwise false.
		/// </returns>
		internal static bool WriteRegistryKeyLMValue(string keyValueName, bool defaultValue)
		{
			// Stored as DWord 1 or 0, matching the bool reader, which treats only 1 as true.
			int byteValue = defaultValue ? 1 : 0;
			return WriteRegistryKeyLMValue(keyValueName, (object)byteValue);
		}
	}
}
