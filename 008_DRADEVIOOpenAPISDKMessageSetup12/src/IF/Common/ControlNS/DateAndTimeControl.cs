using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ControlNS
{
    /// <summary>
    /// This class describes DateAndTimeControl.
    /// </summary>
    public class DateAndTimeControl
    {

        /// <summary>
        /// Value is an object, cloned and compared through its own methods; the two type fields are
        /// strings.
        /// </summary>
        private Value m_Value;
        private string m_DisplayType;
        private string m_DefaultType;

        /// <summary>
        /// Initializes a new instance of the <see cref="DateAndTimeControl" /> class.
        /// </summary>
        public DateAndTimeControl() {
            // The two string fields are left null by this constructor.
            this.m_Value = null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DateAndTimeControl" /> class.
        /// </summary>
        /// <param name="dateValue">The target value of DateAndTimeControl.</param>
        /// <param name="displayType">The target value of DisplayType.</param>
        /// <param name="defaultType">The target value of DefaultType.</param>
        public DateAndTimeControl(
            Value dateValue, string displayType, string defaultType)
        {

            // dateValue is kept by reference, not cloned, so later changes by the caller show
            // through here.
            this.m_Value = dateValue;
            this.m_DisplayType = displayType;
            this.m_DefaultType = defaultType;
        }

        /// <summary>
        /// To clone DateAndTimeControl object
        /// </summary>
        /// <returns>
        /// cloned DateAndTimeControl object
        /// </returns>
        public DateAndTimeControl Clone()
        {
            // Value is cloned when present, so the copy does not share it; the strings are copied
            // by reference.
            DateAndTimeControl obj = new DateAndTimeControl();

            if (this.m_Value != null)
            {
                obj.Value = this.m_Value.Clone();
            }

            obj.DisplayType = this.m_DisplayType;
            obj.DefaultType = this.m_DefaultType;

            return obj;
        }

        /// <summary>
        /// This field describes target value of DateAndTimeControl.
        /// </summary>
        public Value Value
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
        /// This field describes target value of DefaultType.
        /// </summary>
        /// <value>
        /// <para>false Silent</para>
        /// <para>true Prompt</para>
        /// </value>
        public string DefaultType
        {
            get { return this.m_DefaultType; }
            set { this.m_DefaultType = value; }
        }
    }
}
