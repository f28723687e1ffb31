/*
 * Carries a color value and a depth as unparsed strings, copied by Clone and compared by Equals.
 * Both methods handle exactly these two fields, so a field added later has to be added to both, or
 * copies and comparisons will ignore it.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PanelInformationNS
{
    public class ColorInformation
    {
        private string m_Color;
        private string m_Depth;

        public ColorInformation()
        { }

        public ColorInformation Clone()
        {
            ColorInformation obj = new ColorInformation();

            obj.Color = this.m_Color;
            obj.Depth = this.m_Depth;

            return obj;
        }

        /// <summary>
        /// Checks Color and then Depth, returning false at the first difference. For each field, a
        /// null on one side only is a mismatch, two nulls count as equal, and two strings must
        /// match ordinally. Example: Color "A" with Depth null equals another instance holding the
        /// same values, but not one whose Depth is "8". A null argument returns false.
        /// </summary>
        public Boolean Equals(ColorInformation obj)
        {
            if (obj != null)
            {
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
                if (this.m_Depth == null && obj.Depth != null || this.m_Depth != null && obj.Depth == null)
                {
                    return false;
                }
                if (this.m_Depth != null && obj.Depth != null)
                {
                    if (!obj.Depth.Equals(this.m_Depth))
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

        public string Color
        {
            get { return m_Color; }
            set { m_Color = value; }
        }
        public string Depth
        {
            get { return m_Depth; }
            set { m_Depth = value; }
        }
    }
}
