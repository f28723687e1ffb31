/*
 * Holds three strings: Value, TrueButtonName and FalseButtonName. Clone copies all three
 * references, which is enough for immutable strings. Equals compares Value, then TrueButtonName,
 * then FalseButtonName, and returns false at the first difference.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ControlNS
{
	public class ToggleControl
	{
		/// <summary>
		/// Nothing ties Value to either button name; any string, or null, is accepted.
		/// </summary>
		private string m_Value;
		private string m_TrueButtonName;
		private string m_FalseButtonName;
        public ToggleControl()
		{
		}

		public ToggleControl Clone()
		{
			ToggleControl obj = new ToggleControl();

			obj.Value = m_Value;
			obj.TrueButtonName = m_TrueButtonName;
			obj.FalseButtonName = m_FalseButtonName;

			return obj;
		}

		/// <summary>
		/// Each pair of fields counts as equal when both are null and otherwise uses an ordinal,
		/// case-sensitive comparison, so "A" and "a" differ. A null argument gives false.
		/// </summary>
		public bool Equals(ToggleControl obj)
		{
			if (obj == null)
			{
				return false;
			}

			if (m_Value == null && obj.Value != null ||
				m_Value != null && obj.Value == null)
			{
				return false;
			}

			if (m_Value != null &&
				obj.Value != null &&
				obj.Value.Equals(m_Value) == false )
			{
				return false;
			}

			if (m_TrueButtonName == null &&
				obj.TrueButtonName != null||
				m_TrueButtonName != null &&
				obj.TrueButtonName == null)
			{
				return false;
			}

			if (m_TrueButtonName != null &&
				obj.TrueButtonName != null &&
				obj.TrueButtonName.Equals(m_TrueButtonName) == false )
			{
				return false;
			}

			if (m_FalseButtonName == null &&
				obj.FalseButtonName != null||
				m_FalseButtonName != null &&
				obj.FalseButtonName == null)
			{
				return false;
			}

			if (m_FalseButtonName != null &&
				obj.FalseButtonName != null &&
				obj.FalseButtonName.Equals(m_FalseButtonName) == false )
			{
				return false;
			}

			return true;
		}
		
		public string Value
		{
			get
			{
				return m_Value;
			}

			set
			{
				m_Value = value;
			}	
		}

		public string TrueButtonName
		{
			get
			{
				return m_TrueButtonName;
			}

			set
			{
				m_TrueButtonName = value;
			}	
		}

		public string FalseButtonName
		{
			get
			{
				return m_FalseButtonName;
			}

			set
			{
				m_FalseButtonName = value;
			}	
		}
	}
}
