/*
 * Holds five string settings for a numeric entry (Value, DisplayType, InputType, Min and Max) and
 * copies itself with Clone. Min and Max are kept as text, and nothing checks that they are numbers
 * or that Min is at most Max.
 */
using System.Xml.Serialization;
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ControlNS
{
	public class NumericControl
	{
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		private string m_Value;
		public string DisplayType
		{
			get { return m_DisplayType; }
			set { m_DisplayType = value; }
		}
		private string m_DisplayType;
		public string InputType
		{
			get { return m_InputType; }
			set { m_InputType = value; }
		}
		private string m_InputType;
		public string Min
		{
			get { return m_Min; }
			set { m_Min = value; }
		}
		private string m_Min;
		public string Max
		{
			get { return m_Max; }
			set { m_Max = value; }
		}
		private string m_Max;
        public NumericControl()
        {
        }

		/// <summary>
		/// Clone
		/// </summary>
		public NumericControl Clone ()
		{
  			// All five fields are strings, so the new object shares no changeable state with its
  			// source; Control.Clone calls this for its NumericControl child.
  			NumericControl data = new NumericControl();
            data.Value = this.m_Value;
            data.DisplayType = this.m_DisplayType;
            data.InputType = this.m_InputType;
            data.Min = this.m_Min;
            data.Max = this.m_Max;
            return data;		
		}
	} // end class NumericControl
}
