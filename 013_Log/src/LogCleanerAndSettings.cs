/*
 * Deletes old log files on a one-minute repeating timer and reads logging settings from the local
 * machine registry. Each tick computes a cutoff from the retention days setting and removes files
 * created before it in three log directories. Settings reads go through RegistrySettings, which
 * returns the caller's default whenever the key chain cannot be opened or the value is absent.
 * Exceptions during cleanup are swallowed, so a failing tick never stops later ones.
 */
using System;
using System.IO;
using Microsoft.Win32;
using Norrator.Log;

internal sealed class LogCleaner
{
	private static System.Timers.Timer m_CleanTimer;

	internal static void StartCleanupTimer()
	{
		// Repeated calls keep the first timer rather than adding a second one.
		if (m_CleanTimer == null)
		{
			m_CleanTimer = new System.Timers.Timer();
			m_CleanTimer.Interval = 60000.0;
			m_CleanTimer.AutoReset = true;
			m_CleanTimer.Elapsed += (sender, e) => CleanUp();
			m_CleanTimer.Start();
		}
	}

	private static void CleanUp()
	{
		try
		{
			// Abs then negate always yields a non-positive offset, so a stored 14 or -14 both give
			// a cutoff 14 days ago.
			int days = Math.Abs(Settings.GetRetentionDays()) * -1;
			DateTime retentionDate = DateTime.Now.AddDays(days);
			CleanUp(Norrator.Naming.Path.ProgramDataLogsProcessDirectory, retentionDate);
			CleanUp(Norrator.Naming.Path.ProgramDataLogsNetworkDirectory, retentionDate);
			CleanUp(Norrator.Naming.Path.ProgramDataLogsApplicationDirectory, retentionDate);
		}
		catch
		{
		}
	}

	private static void CleanUp(string logFolder, DateTime RetentionDate)
	{
		string[] files = null;
		int i = 0;
		string file = null;
		try
		{
			if (!Directory.Exists(logFolder))
			{
				return;
			}
			for (files = Directory.GetFiles(logFolder); i < files.Length; i++)
			{
				file = files[i];
				FileInfo fileInfo = new FileInfo(file);
				// Age is judged by creation time; a file that fails to delete is skipped and the
				// loop continues.
				if (fileInfo.CreationTime < RetentionDate)
				{
					try
					{
						File.Delete(file);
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
		// A missing value name yields null here rather than the default, hence the check below.
		object reg = ReadRegistryValue(valueName, defaultValue);
		if (reg == null)
		{
			return defaultValue;
		}
		return Convert.ToInt32(reg);
	}

	internal static string ReadRegistryString(string valueName, string defaultValue)
	{
		object reg = ReadRegistryValue(valueName, defaultValue);
		if (reg == null)
		{
			return defaultValue;
		}
		return reg.ToString();
	}

	internal static bool ReadRegistryBool(string valueName, bool defaultValue)
	{
		int value = ReadRegistryInt(valueName, defaultValue ? 1 : 0);
		// Only exactly 1 counts as true; 2 or -1 read as false.
		return value.Equals(1);
	}
}

internal sealed class Settings
{
	/// <summary>
	/// 5242880 is 5 × 1024 × 1024 bytes.
	/// </summary>
	internal static int MaxLogSizeBytes = 5242880;

	internal static int GetRetentionDays()
	{
		return RegistrySettings.ReadRegistryInt(StringLookup.Lookup(-865003365), 14);
	}

	internal static LogLevel GetLogLevel()
	{
		int reg = RegistrySettings.ReadRegistryInt(StringLookup.Lookup(-865003287), (int)LogLevel.Information);
		// Enum.ToObject does not validate, so a number with no LogLevel member is returned
		// unchanged.
		return (LogLevel)Enum.ToObject(typeof(LogLevel), reg);
	}
}
