/*
 * Carries two strings, X and Y, set either through the properties or together through the
 * two-argument constructor. Clone returns a separate instance holding the same two strings, and
 * Equals compares X and then Y, returning false at the first difference. Nothing is parsed or
 * range-checked, so any text, including null or empty, is kept as given.
 */
using System;
using System.Xml.Serialization;
using CommonLibModule = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PanelInformationNS
{
    public class LogicalSize
    {
        private string m_X;
        private string m_Y;

        /// <summary>
        /// Constructor
        /// </summary>
        public LogicalSize()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="x">x</param>
        /// <param name="y">y</param>
        public LogicalSize(string x, string y)
        {
            // Arguments are stored unchanged; null leaves that field in the same state the
            // parameterless constructor does.
            m_X = x;
            m_Y = y;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>LogicalSize instance</returns>
        public LogicalSize Clone()
        {
            LogicalSize tmpObj = new LogicalSize();
            tmpObj.X = this.m_X;
            tmpObj.Y = this.m_Y;
            return tmpObj;
        }

        /// <summary>
        /// Value comparison method.
        /// </summary>
        /// <param name="obj">Target LogicalSize instance</param>
        /// <returns>Matched : true, Not matched : false</returns>
        public bool Equals(LogicalSize obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (obj != null)
            {
                // Both null counts as equal and one null as a mismatch: X null against "0" returns
                // false, while X null on both sides moves on to Y.
                if ((this.m_X == null && obj.X != null)
                    || (this.m_X != null && obj.X == null))
                {
                    return false;
                }
                if (this.m_X != null && obj.X != null)
                {
                    if (!obj.X.Equals(this.m_X))
                    {
                        return false;
                    }
                }

                if ((this.m_Y == null && obj.Y != null)
                    || (this.m_Y != null && obj.Y == null))
                {
                    return false;
                }
                if (this.m_Y != null && obj.Y != null)
                {
                    if (!obj.Y.Equals(this.m_Y))
                    {
                        return false;
                    }
                }
            }
            // True only when X and Y each match as ordinal strings or are null on both sides; "10"
            // and "10.0" differ because nothing is parsed.
            return true;
        }

        public string X
        {
            get
            {
                return m_X;
            }
            set
            {
                this.m_X = value;
            }
        }
        public string Y
        {
            get
            {
                return m_Y;
            }
            set
            {
                this.m_Y = value;
            }
        }
    }
}
