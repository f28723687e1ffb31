/*
 * Collects GroupSettingInfo entries in an array that Add grows one slot at a time, storing clones
 * instead of the caller's objects, while ArraySize reports the element count as a string.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	public class GroupSettingInfos : DeviceSettingInfo
	{
		private GroupSettingInfo[] m_GroupSettingInfo;
		private string m_ArraySize;

		public GroupSettingInfos()
		{
			m_GroupSettingInfo = null;
		}
		
		/// <summary>
		/// Builds a new array one longer, clones every non-null existing entry and the new one into
		/// it, then returns the new entry's index; for example a list of 2 becomes 3 and Add
		/// returns 2.
		/// </summary>
		public int Add(GroupSettingInfo groupSettingInfo)
		{
			if (this.m_GroupSettingInfo == null)
			{
				m_GroupSettingInfo = new GroupSettingInfo[0];
			}

			GroupSettingInfo[] list = new GroupSettingInfo[m_GroupSettingInfo.Length + 1];

			for (int i = 0; i < m_GroupSettingInfo.Length; i++)
			{
				if (m_GroupSettingInfo[i] != null)
				{
					list[i] = m_GroupSettingInfo[i].Clone();
				}
			}

			list[m_GroupSettingInfo.Length] = groupSettingInfo.Clone();
			this.m_GroupSettingInfo = list;

			return m_GroupSettingInfo.Length - 1;
		}

		public GroupSettingInfo[] GroupSettingInfo
		{
			get { return m_GroupSettingInfo; }
			set { m_GroupSettingInfo = value; }
		}

		public string ArraySize
		{
			get
			{
				// A null array counts as empty, so the getter returns "0" before anything is
				// added; otherwise it returns the current length, e.g. "3" for three entries.
				if (m_GroupSettingInfo == null)
				{
					return "0";
				}
				else
				{
					return this.m_GroupSettingInfo.Length.ToString();
				}
			}
			set
			{
				if (m_GroupSettingInfo != null)
				{
					m_ArraySize = Convert.ToString(m_GroupSettingInfo.Length);
				}
				else
				{
					m_ArraySize = "0";
				}
			}
		}

    }

}
