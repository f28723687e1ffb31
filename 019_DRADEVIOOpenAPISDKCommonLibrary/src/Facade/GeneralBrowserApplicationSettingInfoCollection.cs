using System.Collections;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
	/// <summary>
	/// Represents the collection of general browser application settings.
	/// </summary>
	public class GeneralBrowserApplicationSettingInfoCollection : CollectionBase
	{
		public GeneralBrowserApplicationSettingInfoCollection()
		{
		}

		/// <summary>
		/// No check on No, so two settings with the same number can both be added.
		/// </summary>
		public int Add(GeneralBrowserApplicationSettingInfo applicationSettingInfo)
		{
			return List.Add(applicationSettingInfo);
		}

		public void Remove(GeneralBrowserApplicationSettingInfo applicationSettingInfo)
		{
			List.Remove(applicationSettingInfo);
		}

		/// <summary>
		/// Gets the setting with the given application number, or null if none matches.
		/// </summary>
		public GeneralBrowserApplicationSettingInfo this[int applicationNo]
		{
			// A linear search by application number, not by position; with duplicate numbers the
			// first one added wins.
			get
			{
				foreach (GeneralBrowserApplicationSettingInfo info in List)
				{
					if (info.No == applicationNo)
					{
						return info;
					}
				}
				// No match gives null, not an exception, so callers must check.
				return null;
			}
		}
	}
}
