using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanSettingNS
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
            // No list is present until one is assigned, so Clone and Equals must handle a null
            // ColorModeList.
            m_ColorModeList = null;
        }
        #endregion

        #region -Public Methods-

        /// <summary>
        /// This method copy the class object.
        /// </summary>
        public ColorSelectionItem Clone()
        {
            // The list is copied through its own Clone, so the copy does not share it. A null list
            // stays null.
            ColorSelectionItem tObj = new ColorSelectionItem();
            if (this.m_ColorModeList != null)
            {
                tObj.ColorModeList = this.m_ColorModeList.Clone();
            }
            return (tObj);
        }

        /// <summary>
        /// This method assay the class objects are equal or not
        /// </summary>
        public bool Equals(ColorSelectionItem obj)
        {
            // A null argument always compares unequal. Two items whose lists are both null count
            // as equal.
            if (obj != null)
            {
                if (this.m_ColorModeList == null && obj.ColorModeList != null ||
                    this.m_ColorModeList != null && obj.ColorModeList == null)
                {
                    return (false);
                }
                if (this.m_ColorModeList != null && obj.ColorModeList != null)
                {
                    if (!obj.ColorModeList.Equals(this.m_ColorModeList))
                    {
                        return (false);
                    }
                }
                return (true);
            }
            else
            {
                return (false);
            }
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
