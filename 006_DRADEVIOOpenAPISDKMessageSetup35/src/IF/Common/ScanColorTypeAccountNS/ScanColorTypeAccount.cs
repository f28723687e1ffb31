/*
 * Groups three optional ScanTypeAccount values, one each for full color, black and gray scale, and
 * copies and compares them as one unit. Clone and Equals walk the three slots in the same order
 * and pass the per-slot work to ScanTypeAccount's own Clone and Equals. A new slot therefore needs
 * matching lines in the constructor, in Clone, in Equals and in a property.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ScanTypeAccountNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ScanColorTypeAccountNS
{
    public class ScanColorTypeAccount
    {
        private ScanTypeAccount m_FullColor;
        private ScanTypeAccount m_Black;
        private ScanTypeAccount m_GrayScale;

        public ScanColorTypeAccount()
        {
            // A null slot means that mode has no value. Clone keeps it null, and Equals requires
            // the other side to be null as well.
            m_FullColor = null;
            m_Black = null;
            m_GrayScale = null;
        }

        public ScanColorTypeAccount Clone()
        {
            ScanColorTypeAccount obj = new ScanColorTypeAccount();

            // Each present slot is copied through ScanTypeAccount.Clone. Without the null check,
            // an empty slot would throw here.
            if (this.m_FullColor != null)
            {
                obj.FullColor = this.m_FullColor.Clone();
            }
            if (this.m_Black != null)
            {
                obj.Black = this.m_Black.Clone();
            }
            if (this.m_GrayScale != null)
            {
                obj.GrayScale = this.m_GrayScale.Clone();
            }

            return obj;
        }

        /// <summary>
        /// The first slot that differs returns false. For example, if both objects have equal
        /// FullColor, this Black is null and the other's Black is set, the Black null check returns
        /// false and GrayScale is never examined.
        /// </summary>
        public Boolean Equals(ScanColorTypeAccount obj)
        {
            if (obj != null)
            {
                if (this.m_FullColor == null && obj.FullColor != null || this.m_FullColor != null && obj.FullColor == null)
                {
                    return false;
                }
                if (this.m_FullColor != null && obj.FullColor != null)
                {
                    // The call runs on the argument's slot with this slot passed in, so the result
                    // is whatever ScanTypeAccount.Equals decides in that direction.
                    if (!obj.FullColor.Equals(this.m_FullColor))
                    {
                        return false;
                    }
                }
                if (this.m_Black == null && obj.Black != null || this.m_Black != null && obj.Black == null)
                {
                    return false;
                }
                if (this.m_Black != null && obj.Black != null)
                {
                    if (!obj.Black.Equals(this.m_Black))
                    {
                        return false;
                    }
                }
                if (this.m_GrayScale == null && obj.GrayScale != null || this.m_GrayScale != null && obj.GrayScale == null)
                {
                    return false;
                }
                if (this.m_GrayScale != null && obj.GrayScale != null)
                {
                    if (!obj.GrayScale.Equals(this.m_GrayScale))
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

        public ScanTypeAccount FullColor
        {
            get { return m_FullColor; }
            set { m_FullColor = value; }
        }
        public ScanTypeAccount Black
        {
            get { return m_Black; }
            set { m_Black = value; }
        }
        public ScanTypeAccount GrayScale
        {
            get { return m_GrayScale; }
            set { m_GrayScale = value; }
        }
    }
}
