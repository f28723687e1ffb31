/*
 * Holds one scan output file type and a selection flag, both plain read/write values with no
 * checks.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    public class ScanOutputFileItem
    {
        private ScanOutputFileType m_Type;
        private bool m_Selected;

        /// <summary>
        /// A new item starts as PDF and unselected, so a caller must set Selected to pick it.
        /// </summary>
        public ScanOutputFileItem()
        {
            this.m_Type = ScanOutputFileType.PDF;
            this.m_Selected = false;
        }

        public ScanOutputFileType Type
        {
            get
            {
                return this.m_Type;
            }
            set
            {
                this.m_Type = value;
            }
        }

        public bool Selected
        {
            get
            {
                return this.m_Selected;
            }
            set
            {
                this.m_Selected = value;
            }
        }
    }
}
