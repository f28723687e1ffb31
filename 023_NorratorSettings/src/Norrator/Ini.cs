namespace Norrator
{
	internal sealed class Ini
	{
		/// <summary>
		/// Gets a value from an INI-style file of options.
		/// </summary>
		/// <param name="section">
		/// The section from which to retrieve the option.
		/// </param>
		/// <param name="setting">
		/// The name of the option to retrieve.
		/// </param>
		/// <param name="iniFile">
		/// An array of INI contents.
		/// </param>
		/// <returns>
		/// The value set for the option.
		/// </returns>
		internal static string GetINIValue(string section, string setting, string[] iniFile)
		{
			string iniValue = string.Empty;
			bool matchedSection = false;
			for (int i = 0; i < iniFile.Length; i++)
			{
				// Section match ignores case and only checks the line start, with no trimming, so
				// "[Main] ;note" matches Main but " [Main]" does not.
				if (iniFile[i].ToUpper().StartsWith("[" + section.ToUpper() + "]"))
				{
					matchedSection = true;
					bool matchedValue = false;
					while (!matchedValue)
					{
						i++;
						if (i >= iniFile.Length)
						{
							break;
						}
						// Stops at the next section header so a setting is never taken from a
						// later section.
						if (iniFile[i].StartsWith("["))
						{
							break;
						}
						// Key match ignores case and allows no spaces before '='.
						if (iniFile[i].ToUpper().StartsWith(setting.ToUpper() + "="))
						{
							// Splits at the first '=' only, so the value may itself contain '='.
							string[] iniSettings = iniFile[i].Split(new char[] { '=' }, 2);
							if (iniSettings.Length == 2)
							{
								iniValue = iniSettings[1];
							}
							else
							{
								iniValue = "(not set)";
							}
							matchedValue = true;
						}
					}

					if (matchedValue == true)
					{
						break;
					}
					else
					{
						// found section but not setting
						Norrator.Log.General.Error(string.Format("Found {0} but not {1} in in-memory array of {2} lines", section, setting, iniFile.Length));
						break;
					}
				}
			}

			if (!matchedSection)
			{
				Norrator.Log.General.Error(string.Format("Failed to find section {0} setting {1} in in-memory array of {2} lines", section, setting, iniFile.Length));
			}

			// Returns an empty string when the section or setting is not found. The value is not
			// trimmed.
			return iniValue;
		}
	}
}
