/*
 * Holds a toggle's current value and the names of its true and false buttons, all as strings.
 * Clone returns a new instance with the same three strings. Nothing checks that the value matches
 * either button name.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ControlNS
{
	public class ToggleControl
	{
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
