/*
 * Holds an X and a Y value as strings, with a copy that shares the string instances and an
 * equality test over both. The values are never converted to numbers here, so Equals compares
 * text: "10" and "010" count as different even though they denote the same number.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PanelInformationNS
{
    public class LogicalSize
    {
        private string m_X;
        private string m_Y;

        public LogicalSize()
        {
        }

        public LogicalSize Clone()
        {
            LogicalSize ret = new LogicalSize();
            ret.X = m_X;
            ret.Y = m_Y;

            return ret;
        }

        /// <summary>
        /// A null argument returns false; X is checked before Y, and each must be null on both
        /// sides or ordinally equal.
        /// </summary>
        public bool Equals(LogicalSize obj)
        {
            if (obj != null)
            {
                if ((m_X == null && obj.X != null) ||
                    (m_X != null && obj.X == null))
                {
                    return false;
                }
                if (m_X != null && obj.X != null &&
                    !(obj.X.Equals(m_X)))
                {
                    return false;
                }
                if ((m_Y == null && obj.Y != null) ||
                    (m_Y != null && obj.Y == null))
                {
                    return false;
                }
                if (m_Y != null && obj.Y != null &&
                    !(obj.Y.Equals(m_Y)))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        public string X
        {
            get { return m_X; }
            set { m_X = value; }
        }

        public string Y
        {
            get { return m_Y; }
            set { m_Y = value; }
        }
    }
}
