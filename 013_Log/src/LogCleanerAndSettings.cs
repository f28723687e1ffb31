using System;
using System.IO;
using Microsoft.Win32;
using Norrator.Log;

internal sealed class LogCleaner
{
	private static System.Timers.Timer m_CleanTimer;

	internal static void StartCleanupTimer()
	{
		if (m_CleanTimer == null)
		{
			m_CleanTimer = new System.Timers.Timer();
			m_CleanTimer.Interval = 60000.0;
			m_CleanTimer.AutoReset = true;
			// Elapsed runs on a pool thread, so a slow pass can overlap the next tick.
			m_CleanTimer.Elapsed += (sender, e) => CleanUp();
			m_CleanTimer.Start();
		}
	}

	private static void CleanUp()
	{
		try
		{
			// Abs then negate makes a negative registry value act like its positive; the default
			// 14 gives a cutoff fourteen days back.
			int num2 = Math.Abs(Settings.GetRetentionDays()) * -1;
			DateTime now = DateTime.Now;
			DateTime dateTime = now.AddDays(num2);
			CleanUp(Norrator.Naming.Path.ProgramDataLogsProcessDirectory, dateTime);
			CleanUp(Norrator.Naming.Path.ProgramDataLogsNetworkDirectory, dateTime);
			CleanUp(Norrator.Naming.Path.ProgramDataLogsApplicationDirectory, dateTime);
		}
		catch
		{
		}
	}

	private static void CleanUp(string logFolder, DateTime RetentionDate)
	{
		string[] array = null;
		int i = 0;
		string text = null;
		try
		{
			if (!Directory.Exists(logFolder))
			{
				return;
			}
			for (array = Directory.GetFiles(logFolder); i < array.Length; i++)
			{
				string text2 = array[i];
				text = text2;
				FileInfo fileInfo = new FileInfo(text);
				// Age is judged by creation time, not last write, so a file still being appended
				// to is deleted once it was created before the cutoff.
				if (fileInfo.CreationTime < RetentionDate)
				{
					// A locked or undeletable file is skipped so the rest of the folder is still
					// processed.
					try
					{
						File.Delete(text);
					}
					catch
					{
					}
				}
			}
		}
		catch
		{
		}
	}
}

internal sealed class RegistrySettings
{
	internal static object ReadRegistryValue(string valueName, object defaultValue)
	{
		object value = null;
		try
		{
			// Opened read-only, so a read needs no write rights; a missing key or any other
			// failure along the chain yields the caller's default.
			value = Registry.LocalMachine.OpenSubKey(StringLookup.Lookup(-865003332), false).OpenSubKey(StringLookup.Lookup(-865003379)).GetValue(valueName);
		}
		catch
		{
			return defaultValue;
		}
		return value;
	}

	internal static int ReadRegistryInt(string valueName, int defaultValue)
	{
		object reg = ReadRegistryValue(valueName, defaultValue);
		if (reg == null)
		{
			return defaultValue;
		}
		return Convert.ToInt32(reg);
	}

	internal static string ReadRegistryString(string valueName, string defaultValue)
	{
		string s = valueName;
		string s2 = defaultValue;
		object reg = ReadRegistryValue(s, s2);
		if (reg == null)
		{
			return s2;
		}
		return reg.ToString();
	}

	internal static bool ReadRegistryBool(string valueName, bool defaultValue)
	{
		int num = 0;
		num = Convert.ToInt32(ReadRegistryInt(valueName, defaultValue ? 1 : 0));
		// Only a stored 1 reads as true; 2 or -1 read as false.
		return num.Equals(1);
	}
}

internal sealed class Settings
{
	internal static int MaxLogSizeBytes = 5242880;

	internal static int GetRetentionDays()
	{
		return RegistrySettings.ReadRegistryInt(StringLookup.Lookup(-865003365), 14);
	}

	internal static LogLevel GetLogLevel()
	{
		int reg = RegistrySettings.ReadRegistryInt(StringLookup.Lookup(-865003287), 2);
		return (LogLevel)Enum.ToObject(typeof(LogLevel), reg);
	}
}
