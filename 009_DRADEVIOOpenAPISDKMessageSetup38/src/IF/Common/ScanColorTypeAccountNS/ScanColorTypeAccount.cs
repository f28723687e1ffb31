/*
 * Groups three ScanTypeAccount values under FullColor, Black and GrayScale, each null until
 * assigned.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanTypeAccountNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanColorTypeAccountNS
{
    /// <summary>
    /// There is no Clone here, so sharing this object by reference also shares all three
    /// ScanTypeAccount instances.
    /// </summary>
    public class ScanColorTypeAccount
    {
        private ScanTypeAccount m_FullColor;
        private ScanTypeAccount m_Black;
        private ScanTypeAccount m_GrayScale;

        public ScanColorTypeAccount()
        {
            m_FullColor = null;
            m_Black = null;
            m_GrayScale = null;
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
