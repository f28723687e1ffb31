using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanSettingNS
{
    /// <summary>
    /// This is the class of ColorSelectionItem.
    /// </summary>
    public class ColorSelectionItem
    {
        #region -Members-
        private ColorModeList m_ColorModeList;
        #endregion

        #region -Constructor-
        /// <summary>
        /// This is the constructor of ColorSelectionItem.
        /// </summary>
        public ColorSelectionItem()
        {
            m_ColorModeList = null;
        }
        #endregion


        #region -Properties-
        /// <summary>
        /// Color Mode list (multiple mode).
        /// </summary>
        public ColorModeList ColorModeList
        {
            get
            {
                return (m_ColorModeList);
            }
            set
            {
                m_ColorModeList = value;
            }
        }
        #endregion
    }
}
