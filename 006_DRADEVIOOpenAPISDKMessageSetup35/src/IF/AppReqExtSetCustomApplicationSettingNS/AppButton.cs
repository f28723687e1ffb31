/*
 * Holds one Name string; Clone copies it, and Equals treats two null names as equal and otherwise
 * compares them ordinally and case-sensitively, with a null argument giving false.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetCustomApplicationSettingNS
{
	public class AppButton
	{
		private string m_Name;
        public AppButton()
		{
		}

		public AppButton Clone()
		{
			AppButton obj = new AppButton();

			obj.Name = m_Name;

			return obj;
		}

		public bool Equals(AppButton obj)
		{
			if (obj == null)
			{
				return false;
			}

			if (m_Name == null && obj.Name != null ||
				m_Name != null && obj.Name == null)
			{
				return false;
			}

			if (m_Name != null &&
				obj.Name != null &&
				obj.Name.Equals(m_Name) == false )
			{
				return false;
			}

			return true;
		}
		
		public string Name
		{
			get
			{
				return m_Name;
			}

			set
			{
				m_Name = value;
			}	
		}
	}
}
