using System;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// The float format specification of the time zone difference is supported.
    /// (Implementation of TypeDefine: TimeZone2.)
    /// </summary>
    public class TimeZone2
    {
        /// <summary>
        /// Time(0 - 24).
        /// </summary>
        private string m_Hour;
        /// <summary>
        /// Minutes(0-59).
        /// </summary>
        private string m_Minute;
        /// <summary>
        /// Default constructor.
        /// </summary>
        public TimeZone2()
        {
        }
        /// <summary>
        /// Constructor 1.
        /// </summary>
        /// <param name="hour">Time(0 - 24).</param>
        /// <param name="minute">Minutes(0-59).</param>
        public TimeZone2(string hour, string minute)
        {
            // Values are stored unchecked; the ranges in the field comments are not enforced here.
            m_Hour = hour;
            m_Minute = minute;
        }
        /// <summary>
        /// Copy object.
        /// </summary>
        /// <returns>Copied object.</returns>
        public TimeZone2 Clone()
        {
            // Both fields are immutable strings, so sharing the references is enough.
            TimeZone2 ret = new TimeZone2();
            ret.Hour = this.m_Hour;
            ret.Minute = this.m_Minute;
            return ret;
        }
        /// <summary>
        /// Comparison.
        /// </summary>
        /// <param name="obj">Compared object.</param>
        /// <returns>Logical conjunction of all members.</returns>
        public bool Equals(TimeZone2 obj)
        {
            // A null argument is never equal.
            if (obj == null)
            {
                return false;
            }
            // Textual comparison, so "9" and "09" count as different hours.
            if ((this.m_Hour == null && obj.Hour != null) || (this.m_Hour != null && obj.Hour == null))
            {
                return false;
            }
            if (this.m_Hour != null && obj.Hour != null && !obj.Hour.Equals(this.m_Hour))
            {
                return false;
            }
            if ((this.m_Minute == null && obj.Minute != null) || (this.m_Minute != null && obj.Minute == null))
            {
                return false;
            }
            // Minutes compare the same way, so "0" and "00" differ as well.
            if (this.m_Minute != null && obj.Minute != null && !obj.Minute.Equals(this.m_Minute))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Time(0 - 24).
        /// </summary>
        public string Hour { get { return m_Hour; } set { m_Hour = value; } }
        /// <summary>
        /// Minutes(0-59).
        /// </summary>
        public string Minute { get { return m_Minute; } set { m_Minute = value; } }
    }
}
