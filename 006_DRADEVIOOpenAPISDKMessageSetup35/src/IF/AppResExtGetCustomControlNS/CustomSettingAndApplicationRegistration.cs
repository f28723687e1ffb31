/*
 * Defines two holders of a single string each: CustomSetting with ID and ApplicationRegistration
 * with No. Each has a Clone that copies its string, and an Equals that treats two nulls as equal
 * and otherwise compares ordinally and case-sensitively.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.IconNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ControlNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetCustomControlNS
{
	public class CustomSetting
	{
		private string m_ID;
        public CustomSetting()
		{
		}

		public CustomSetting Clone()
		{
			CustomSetting obj = new CustomSetting();

			obj.ID = m_ID;

			return obj;
		}

		/// <summary>
		/// A null argument gives false, and an ID of null matches only another null ID.
		/// </summary>
		public bool Equals(CustomSetting obj)
		{
			if (obj == null)
			{
				return false;
			}

			if (m_ID == null && obj.ID != null ||
				m_ID != null && obj.ID == null)
			{
				return false;
			}

			if (m_ID != null &&
				obj.ID != null &&
				obj.ID.Equals(m_ID) == false )
			{
				return false;
			}

			return true;
		}
		
		public string ID
		{
			get
			{
				return m_ID;
			}

			set
			{
				m_ID = value;
			}	
		}
	}

	/// <summary>
	/// This ApplicationRegistration is declared in AppResExtGetCustomControlNS, so code in that
	/// namespace that uses the simple name resolves to this class.
	/// </summary>
	public class ApplicationRegistration
	{
		private string m_No;
        public ApplicationRegistration()
		{
		}

		public ApplicationRegistration Clone()
		{
			ApplicationRegistration obj = new ApplicationRegistration();

			obj.No = m_No;

			return obj;
		}

		public bool Equals(ApplicationRegistration obj)
		{
			if (obj == null)
			{
				return false;
			}

			if (m_No == null && obj.No != null ||
				m_No != null && obj.No == null)
			{
				return false;
			}

			if (m_No != null &&
				obj.No != null &&
				obj.No.Equals(m_No) == false )
			{
				return false;
			}

			return true;
		}
		
		public string No
		{
			get
			{
				return m_No;
			}

			set
			{
				m_No = value;
			}	
		}
	}
}
