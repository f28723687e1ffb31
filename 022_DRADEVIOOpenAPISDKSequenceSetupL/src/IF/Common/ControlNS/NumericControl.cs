using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// This class describes NumericControl.
    /// </summary>
    public class NumericControl
    {

        /// <summary>
        /// All five values are strings; Min and Max are not parsed, and nothing checks that Value
        /// lies between them, so "10" and "010" count as different.
        /// </summary>
        private string m_Value;
        private string m_DisplayType;
        private string m_InputType;
        private string m_Min;
        private string m_Max;

        /// <summary>
        /// Initializes a new instance of the <see cref="NumericControl" /> class.
        /// </summary>
        public NumericControl() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="NumericControl" /> class.
        /// </summary>
        /// <param name="numericValue">The target value of Value.</param>
        /// <param name="displayType">The target value of DisplayType.</param>
        /// <param name="inputType">The target value of InputType.</param>
        /// <param name="min">The target value of Min.</param>
        /// <param name="max">The target value of Max.</param>
        public NumericControl(
            string numericValue, string displayType, string inputType, string min, string max)
        {

            // Values are stored as given, with no checks; any of them may be null.
            this.m_Value = numericValue;
            this.m_DisplayType = displayType;
            this.m_InputType = inputType;
            this.m_Min = min;
            this.m_Max = max;
        }

        /// <summary>
        /// To clone NumericControl object
        /// </summary>
        /// <returns>
        /// cloned NumericControl object
        /// </returns>
        public NumericControl Clone()
        {
            // Every field is a string, so copying references gives a fully independent object.
            NumericControl obj = new NumericControl();

            obj.Value = this.m_Value;
            obj.DisplayType = this.m_DisplayType;
            obj.InputType = this.m_InputType;
            obj.Min = this.m_Min;
            obj.Max = this.m_Max;

            return obj;
        }

        /// <summary>
        /// Compares this NumericControl with an object NumericControl.
        /// </summary>
        /// <param name="obj">
        /// Object to be compared.
        /// </param>
        /// <returns>
        /// <para>Returns TRUE: If two objects are equal</para> 
        /// <para>Returns FALSE: If obj is null or two objects are not equal</para>
        /// </returns>
        public bool Equals(NumericControl obj)
        {
            // All five fields must match, each being null on both sides or identical text; there
            // is no numeric comparison.
            if (obj == null)
            {
                return false;
            }

            if (obj != null)
            {
                if (this.m_Value == null && obj.Value != null ||
                    this.m_Value != null && obj.Value == null)
                {
                    return false;
                }

                if (this.m_Value != null && obj.Value != null &&
                    !obj.Value.Equals(this.m_Value))
                {
                    return false;
                }

                if (this.m_DisplayType == null && obj.DisplayType != null ||
                    this.m_DisplayType != null && obj.DisplayType == null)
                {
                    return false;
                }

                if (this.m_DisplayType != null && obj.DisplayType != null &&
                    !obj.DisplayType.Equals(this.m_DisplayType))
                {
                    return false;
                }

                if (this.m_InputType == null && obj.InputType != null ||
                    this.m_InputType != null && obj.InputType == null)
                {
                    return false;
                }

                if (this.m_InputType != null && obj.InputType != null &&
                    !obj.InputType.Equals(this.m_InputType))
                {
                    return false;
                }

                if (this.m_Min == null && obj.Min != null ||
                    this.m_Min != null && obj.Min == null)
                {
                    return false;
                }

                if (this.m_Min != null && obj.Min != null &&
                    !obj.Min.Equals(this.m_Min))
                {
                    return false;
                }

                if (this.m_Max == null && obj.Max != null ||
                    this.m_Max != null && obj.Max == null)
                {
                    return false;
                }

                if (this.m_Max != null && obj.Max != null &&
                    !obj.Max.Equals(this.m_Max))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// This field describes target value of Value.
        /// </summary>
        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }

        /// <summary>
        /// This field describes target value of DisplayType.
        /// </summary>
        /// <value>
        /// <para>false hide</para>
        /// <para>true show</para>
        /// </value>
        public string DisplayType
        {
            get { return this.m_DisplayType; }
            set { this.m_DisplayType = value; }
        }

        /// <summary>
        /// This field describes target value of InputType.
        /// </summary>
        /// <value>
        /// <para>Ten key pad</para>
        /// <para>Up/Down key</para>
        /// <para>Ten key pad and up/down key</para>
        /// </value>
        public string InputType
        {
            get { return this.m_InputType; }
            set { this.m_InputType = value; }
        }

        /// <summary>
        /// This field describes target value of Min.
        /// </summary>
        public string Min
        {
            get { return this.m_Min; }
            set { this.m_Min = value; }
        }

        /// <summary>
        /// This field describes target value of Max.
        /// </summary>
        public string Max
        {
            get { return this.m_Max; }
            set { this.m_Max = value; }
        }
    }
}
