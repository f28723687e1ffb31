/*
 * Holds a date and time as six independent text fields, with no parsing, range checking or
 * padding, so any string, including null, is accepted for any part. Clone copies the six values
 * into a new instance. Equals compares them one by one, so two Dates are equal only when every
 * part matches as text.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DateNS
{
    /// <summary>
    /// Date and time class
    /// </summary>
    public class Date
    {
        #region Protected member variables
        /// <summary>
        /// Year
        /// </summary>
        private string m_Year;

        /// <summary>
        /// Month
        /// </summary>
        private string m_Month;

        /// <summary>
        /// Day
        /// </summary>
        private string m_Day;

        /// <summary>
        /// Hour
        /// </summary>
        private string m_Hour;

        /// <summary>
        /// Minute
        /// </summary>
        private string m_Minute;

        /// <summary>
        /// Second
        /// </summary>
        private string m_Second;
        #endregion

        #region Properties

        /// <summary>
        /// Stored verbatim; nothing checks that the text is a number or a valid year.
        /// </summary>
        public string Year
        {
            get { return m_Year; }
            set { m_Year = value; }
        }

        public string Month
        {
            get { return m_Month; }
            set { m_Month = value; }
        }

        public string Day
        {
            get { return m_Day; }
            set { m_Day = value; }
        }

        public string Hour
        {
            get { return m_Hour; }
            set { m_Hour = value; }
        }

        public string Minute
        {
            get { return m_Minute; }
            set { m_Minute = value; }
        }

        public string Second
        {
            get { return m_Second; }
            set { m_Second = value; }
        }
        #endregion

        /// <summary>
        /// Perform a clone
        /// </summary>
        /// <returns>Copy result</returns>
        public Date Clone()
        {
            // No constructor is declared, so every field of the new object starts null before
            // being assigned. Strings are immutable, so sharing the references leaves the copy
            // unaffected by later property changes on this instance.
            Date newData = new Date();
            newData.Year = m_Year;
            newData.Month = m_Month;
            newData.Day = m_Day;
            newData.Hour = m_Hour;
            newData.Minute = m_Minute;
            newData.Second = m_Second;

            return newData;
        }

        /// <summary>
        /// Execute content comparison
        /// </summary>
        /// <param name="obj">Compare this object's content and the target object's content</param>
        /// <returns>Comparison results</returns>
        public bool Equals(Date obj)
        {
            // A null argument is never equal, even when every part of this instance is null.
            if (obj == null) return false;
            // Each part follows the same rule: null on one side only is a mismatch, and null on
            // both sides is a match.
            if (m_Year == null && obj.Year != null) return false;
            if (m_Year != null && obj.Year == null) return false;
            if (m_Year != null && obj.Year != null)
            {
                // string.Equals is ordinal and case-sensitive, so parts match only when their
                // characters are identical.
                if (!obj.Year.Equals(m_Year)) return false;
            }
            
            if (m_Month == null && obj.Month != null) return false;
            if (m_Month != null && obj.Month == null) return false;
            if (m_Month != null && obj.Month != null)
            {
                // Example: "05" and "5" differ here even though both name the same month, because
                // no numeric comparison takes place.
                if (!obj.Month.Equals(m_Month)) return false;
            }
            
            if (m_Day == null && obj.Day != null) return false;
            if (m_Day != null && obj.Day == null) return false;
            if (m_Day != null && obj.Day != null)
            {
                if (!obj.Day.Equals(m_Day)) return false;
            }
            
            if (m_Hour == null && obj.Hour != null) return false;
            if (m_Hour != null && obj.Hour == null) return false;
            if (m_Hour != null && obj.Hour != null)
            {
                if (!obj.Hour.Equals(m_Hour)) return false;
            }
            
            if (m_Minute == null && obj.Minute != null) return false;
            if (m_Minute != null && obj.Minute == null) return false;
            if (m_Minute != null && obj.Minute != null)
            {
                if (!obj.Minute.Equals(m_Minute)) return false;
            }

            if (m_Second == null && obj.Second != null) return false;
            if (m_Second != null && obj.Second == null) return false;
            if (m_Second != null && obj.Second != null)
            {
                if (!obj.Second.Equals(m_Second)) return false;
            }
            // Reached only when all six parts match. The checks run in order from Year down to
            // Second and stop at the first difference.
            return true;
        }
    }
}
