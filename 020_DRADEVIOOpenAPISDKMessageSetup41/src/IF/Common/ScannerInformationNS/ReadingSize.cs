/*
 * Pairs a Max object and a Min object, each optional and null until set. Clone and Equals visit
 * Max and then Min, using their own Clone and Equals when they are present and treating a missing
 * one as a distinct value.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScannerInformationNS
{
    public class ReadingSize
    {
        private Max m_Max;
        private Min m_Min;

        public ReadingSize()
        {
            m_Max = null;
            m_Min = null;
        }

        /// <summary>
        /// The copy holds whatever each present child's Clone returns, and missing children stay
        /// null.
        /// </summary>
        public ReadingSize Clone()
        {
            ReadingSize obj = new ReadingSize();

            if (this.m_Max != null)
            {
                obj.Max = this.m_Max.Clone();
            }
            if (this.m_Min != null)
            {
                obj.Min = this.m_Min.Clone();
            }

            return obj;
        }

        /// <summary>
        /// Returns false for a null argument, for a child present on only one side, or when a
        /// child's own Equals reports a difference. Two instances with both children null are
        /// equal.
        /// </summary>
        public Boolean Equals(ReadingSize obj)
        {
            if (obj != null)
            {
                if (this.m_Max == null && obj.Max != null || this.m_Max != null && obj.Max == null)
                {
                    return false;
                }
                if (this.m_Max != null && obj.Max != null)
                {
                    if (!obj.Max.Equals(this.m_Max))
                    {
                        return false;
                    }
                }
                if (this.m_Min == null && obj.Min != null || this.m_Min != null && obj.Min == null)
                {
                    return false;
                }
                if (this.m_Min != null && obj.Min != null)
                {
                    if (!obj.Min.Equals(this.m_Min))
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The setter stores the given reference without copying it.
        /// </summary>
        public Max Max
        {
            get { return m_Max; }
            set { m_Max = value; }
        }
        public Min Min
        {
            get { return m_Min; }
            set { m_Min = value; }
        }
    }
}
