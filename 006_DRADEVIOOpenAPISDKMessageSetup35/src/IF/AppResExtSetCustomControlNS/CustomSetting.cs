/*
 * Holds a single string ID, with Clone to build a separate instance and Equals to compare the two
 * IDs. An unset ID is null, and Equals counts two null IDs as equal.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtSetCustomControlNS
{
    /// <summary>
    /// Schema type : AppResExtSetCustomControl.CustomSetting
    /// </summary>
    public class CustomSetting
    {
        #region Local Variables

        /// <summary>
        /// ID information
        /// </summary>
        private String m_ID;

        #endregion Local Variables

        #region Constructor

        /// <summary>
        /// Default Constructor
        /// </summary>
        public CustomSetting()
        {
        }

        #endregion Constructor

        #region Clone

        /// <summary>
        /// Clone CustomSetting
        /// </summary>
        public CustomSetting Clone()
        {
            // The copy is filled in through the ID setter, which stores the value directly.
            CustomSetting target = new CustomSetting();

            // The string reference is shared, which is harmless because strings are immutable.
            target.ID = this.m_ID;

            return target;
        }

        #endregion Clone

        #region Equals

        /// <summary>
        /// Compare info of CustomSetting.
        /// </summary>
        public bool Equals(CustomSetting obj)
        {
            // This overload runs only for a CustomSetting argument; comparing against null always
            // gives false.
            if (obj == null)
            {
                return false;
            }
            else
            {
                // If exactly one ID is null the objects are unequal; if both are null they pass on
                // to the final true.
                if ((this.m_ID == null && obj.ID != null) || (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }

                if (this.m_ID != null && obj.ID != null)
                {
                    // An ordinal, case-sensitive comparison, so "id1" and "ID1" are different.
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }
                // The IDs are equal or both null.
                return true;
            }

        }

        #endregion Equals

        #region Methods

        #endregion Methods

        #region Parameter methods

        /// <summary>
        /// ID information
        /// </summary>
        public String ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                this.m_ID = value;
            }
        }
        #endregion Parameter methods
    }
}
