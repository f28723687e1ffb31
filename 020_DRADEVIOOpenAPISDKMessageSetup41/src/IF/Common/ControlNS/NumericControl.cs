/*
 * Holds five text fields, Value, DisplayType, InputType, Min and Max, all kept as strings and
 * never parsed as numbers. Clone copies the five references into a new instance, which gives an
 * independent copy because strings are immutable. Equals compares the fields in declaration order
 * and returns false at the first one that is null on only one side or differs as text.
 */
using System.Xml.Serialization;
using System;


namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ControlNS
{
	public class NumericControl
	{
		/// <summary>
		/// Value, Min and Max are plain strings, so no range check ties Value to Min and Max here.
		/// A Value outside the Min to Max span is stored without complaint.
		/// </summary>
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
  			// All five fields are assigned unconditionally, so null fields stay null in the copy.
  			NumericControl data = new NumericControl();
            data.Value = this.m_Value;
            data.DisplayType = this.m_DisplayType;
            data.InputType = this.m_InputType;
            data.Min = this.m_Min;
            data.Max = this.m_Max;
            return data;		
		}
        /// Equals
        public bool Equals(NumericControl obj)
        {
            if (obj != null)
            {
                
                // The comparison is on text, not numeric value, so "1" and "1.0" count as
                // different. Each later field is checked only when every earlier field matched.
                if ((this.m_Value == null && obj.Value != null) ||
                    (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else if (this.m_Value != null && obj.Value != null &&
                         !obj.Value.Equals(this.m_Value))
                {
                    return false;
                }

                
                if ((this.m_DisplayType == null && obj.DisplayType != null) ||
                    (this.m_DisplayType != null && obj.DisplayType == null))
                {
                    return false;
                }
                else if (this.m_DisplayType != null && obj.DisplayType != null &&
                         !obj.DisplayType.Equals(this.m_DisplayType))
                {
                    return false;
                }

                
                if ((this.m_InputType == null && obj.InputType != null) ||
                    (this.m_InputType != null && obj.InputType == null))
                {
                    return false;
                }
                else if (this.m_InputType != null && obj.InputType != null &&
                         !obj.InputType.Equals(this.m_InputType))
                {
                    return false;
                }

                
                if ((this.m_Min == null && obj.Min != null) ||
                    (this.m_Min != null && obj.Min == null))
                {
                    return false;
                }
                else if (this.m_Min != null && obj.Min != null &&
                         !obj.Min.Equals(this.m_Min))
                {
                    return false;
                }

                
                if ((this.m_Max == null && obj.Max != null) ||
                    (this.m_Max != null && obj.Max == null))
                {
                    return false;
                }
                else if (this.m_Max != null && obj.Max != null &&
                         !obj.Max.Equals(this.m_Max))
                {
                    return false;
                }
                return true;
            }
            // A null argument always returns false.
            return false;
        }	

	} // end class NumericControl
} // end namespace
