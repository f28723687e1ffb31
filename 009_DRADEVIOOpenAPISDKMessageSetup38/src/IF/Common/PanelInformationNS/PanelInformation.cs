/*
 * Groups four panel parts, physical size, logical size, color information and language setting,
 * each a separate object that may be null. Clone builds a new instance and fills a part only when
 * the source has one, using that part's own Clone. The copy therefore shares no sub-objects with
 * the source, and missing parts stay null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PanelInformationNS
{
    public class PanelInformation
    {
        private PhysicalSize m_PhysicalSize;
        private LogicalSize m_LogicalSize;
        private ColorInformation m_ColorInformation;

        private PanelLanguageSetting m_PanelLanguageSetting;

        public PanelInformation()
        {
            m_PhysicalSize = null;
            m_LogicalSize = null;
            m_ColorInformation = null;

            m_PanelLanguageSetting = null;

        }

        public PanelInformation Clone()
        {
            PanelInformation obj = new PanelInformation();

            // Each part is checked on its own; a source with only LogicalSize set yields a copy
            // holding that one clone and three null parts.
            if (this.m_PhysicalSize != null)
            {
                obj.PhysicalSize = this.m_PhysicalSize.Clone();
            }
            if (this.m_LogicalSize != null)
            {
                obj.LogicalSize = this.m_LogicalSize.Clone();
            }
            if (this.m_ColorInformation != null)
            {
                obj.ColorInformation = this.m_ColorInformation.Clone();
            }
            if (this.m_PanelLanguageSetting != null)
            {
                obj.PanelLanguageSetting = this.m_PanelLanguageSetting.Clone();
            }

            return obj;
        }

        /// <summary>
        /// Setters store the reference given, so an object assigned here stays shared with the
        /// caller; only Clone gives independent parts.
        /// </summary>
        public PhysicalSize PhysicalSize
        {
            get { return m_PhysicalSize; }
            set { m_PhysicalSize = value; }
        }
        public LogicalSize LogicalSize
        {
            get { return m_LogicalSize; }
            set { m_LogicalSize = value; }
        }
        public ColorInformation ColorInformation
        {
            get { return m_ColorInformation; }
            set { m_ColorInformation = value; }
        }
        public PanelLanguageSetting PanelLanguageSetting
        {
            get { return m_PanelLanguageSetting; }
            set { m_PanelLanguageSetting = value; }
        }
    }
}
