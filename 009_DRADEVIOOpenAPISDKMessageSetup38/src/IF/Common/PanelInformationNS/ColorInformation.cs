/*
 * Holds Color and Depth as strings with no parsing or range check; Clone copies both into a new
 * instance, and because strings are immutable the copy is fully independent of the source.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PanelInformationNS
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
