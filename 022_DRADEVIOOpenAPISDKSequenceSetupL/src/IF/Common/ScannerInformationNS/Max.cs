/*
 * Holds an X and Y pair of strings, set through the constructor or the properties, copied by Clone
 * and compared member by member with Equals.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScannerInformationNS
{

    public class Max
    {
        private string m_X;
        private string m_Y;
        public Max()
        {
        }
        /// <summary>
        /// Stores both values exactly as given, including null, with no parsing or checking.
        /// </summary>
        public Max(string x, string y)
        {
            this.m_X = x;
            this.m_Y = y;
        }
        /// <summary>
        /// Strings are immutable, so copying the references is enough for an independent copy.
        /// </summary>
        public Max Clone()
        {
            Max clone = new Max();
            clone.X = this.m_X;
            clone.Y = this.m_Y;
            return clone;
        }
        /// <summary>
        /// Compares X before Y and returns false at the first mismatch. Null matches only null. The
        /// values are compared as text, so "1" and "01" differ.
        /// </summary>
        public bool Equals(Max obj)
        {
            if (obj != null)
            {
                if (this.m_X == null && obj.X != null || this.m_X != null && obj.X == null)
                {
                    return false;
                }
                else if (this.m_X != null)
                {
                    if (!obj.X.Equals(this.m_X))
                    {
                        return false;
                    }
                }
                if (this.m_Y == null && obj.Y != null || this.m_Y != null && obj.Y == null)
                {
                    return false;
                }
                else if (this.m_Y != null)
                {
                    if (!obj.Y.Equals(this.m_Y))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
        public string X
        {
            get
            {
                return this.m_X;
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
                return this.m_Y;
            }
            set
            {
                this.m_Y = value;
            }
        }
    }
}
