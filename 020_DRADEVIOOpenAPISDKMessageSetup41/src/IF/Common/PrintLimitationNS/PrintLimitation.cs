/*
 * Bundles three optional limitation parts, Total, Color and Monochrome, each held as its own
 * object that starts out null. Clone and Equals handle them in the same fixed order and pass each
 * present part to that part's own Clone or Equals. The depth of the copy and the meaning of
 * equality therefore come from those types.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.PrintLimitationNS
{
    public class PrintLimitation
    {
        private Total m_Total;
        private Color m_Color;
        private Monochrome m_Monochrome;

        public PrintLimitation()
        {
            m_Total = null;
            m_Color = null;
            m_Monochrome = null;
        }

        /// <summary>
        /// Absent parts stay null on the copy. Each present part is replaced by whatever its Clone
        /// returns.
        /// </summary>
        public PrintLimitation Clone()
        {
            PrintLimitation obj = new PrintLimitation();

            if (this.m_Total != null)
            {
                obj.Total = this.m_Total.Clone();
            }
            if (this.m_Color != null)
            {
                obj.Color = this.m_Color.Clone();
            }
            if (this.m_Monochrome != null)
            {
                obj.Monochrome = this.m_Monochrome.Clone();
            }

            return obj;
        }

        /// <summary>
        /// A part that is set on only one side makes the result false before any Equals call, which
        /// also keeps the calls below from running on a null. For example, with Total null on both
        /// sides and Color set on both, the answer depends on Color and Monochrome alone.
        /// </summary>
        public Boolean Equals(PrintLimitation obj)
        {
            if (obj != null)
            {
                if (this.m_Total == null && obj.Total != null || this.m_Total != null && obj.Total == null)
                {
                    return false;
                }
                if (this.m_Total != null && obj.Total != null)
                {
                    if (!obj.Total.Equals(this.m_Total))
                    {
                        return false;
                    }
                }
                if (this.m_Color == null && obj.Color != null || this.m_Color != null && obj.Color == null)
                {
                    return false;
                }
                if (this.m_Color != null && obj.Color != null)
                {
                    if (!obj.Color.Equals(this.m_Color))
                    {
                        return false;
                    }
                }
                if (this.m_Monochrome == null && obj.Monochrome != null || this.m_Monochrome != null && obj.Monochrome == null)
                {
                    return false;
                }
                if (this.m_Monochrome != null && obj.Monochrome != null)
                {
                    if (!obj.Monochrome.Equals(this.m_Monochrome))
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
        /// The setters keep the caller's reference as it is, without copying.
        /// </summary>
        public Total Total
        {
            get { return m_Total; }
            set { m_Total = value; }
        }
        public Color Color
        {
            get { return m_Color; }
            set { m_Color = value; }
        }
        public Monochrome Monochrome
        {
            get { return m_Monochrome; }
            set { m_Monochrome = value; }
        }
    }
}
