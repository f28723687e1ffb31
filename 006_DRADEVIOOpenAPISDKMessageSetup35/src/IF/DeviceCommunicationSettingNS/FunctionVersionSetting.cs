/*
 * Holds one optional FunctionVersion object. Clone hands it to FunctionVersion's own Clone when
 * present, and Equals counts two missing versions as equal and otherwise uses FunctionVersion's
 * own comparison.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Schema type : DeviceCommunicationSetting.FunctionVersionSetting
    /// </summary>
    public class FunctionVersionSetting
    {
        #region Local Variables

        /// <summary>
        /// Information regarding function version
        /// </summary>
        private FunctionVersion m_FunctionVersion;

        #endregion Local Variables

        #region Constructor

        /// <summary>
        /// Default Constructor
        /// </summary>
        public FunctionVersionSetting()
        {
            // The version starts as null; Clone and Equals both handle that state without calling
            // into it.
            this.m_FunctionVersion = null;
        }

        #endregion Constructor

        #region Clone

        /// <summary>
        /// Clone FunctionVersionSetting
        /// </summary>
        public FunctionVersionSetting Clone()
        {
            // The copy starts with a null version, which is kept when this instance has none.
            FunctionVersionSetting target = new FunctionVersionSetting();

            // The null check keeps a missing version from causing a NullReferenceException during
            // Clone.
            if (this.m_FunctionVersion != null) target.FunctionVersion = this.m_FunctionVersion.Clone();

            return target;
        }

        #endregion Clone

        #region Equals

        /// <summary>
        /// Compare info of FunctionVersionSetting.
        /// </summary>
        public bool Equals(FunctionVersionSetting obj)
        {
            // Comparing against null returns false, whatever this instance holds.
            if (obj == null)
            {
                return false;
            }
            else
            {
                // A version present on only one side makes the objects unequal.
                if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) || (this.m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return false;
                }

                if (this.m_FunctionVersion != null && obj.FunctionVersion != null)
                {
                    // Uses FunctionVersion's own Equals, called on obj's value with this
                    // instance's value as the argument.
                    if (!obj.FunctionVersion.Equals(this.m_FunctionVersion))
                    {
                        return false;
                    }
                }
                // The versions are equal, or both are null.
                return true;
            }

        }

        #endregion Equals

        #region Methods

        #endregion Methods

        #region Parameter methods

        /// <summary>
        /// Information regarding function version
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get
            {
                return m_FunctionVersion;
            }
            set
            {
                this.m_FunctionVersion = value;
            }
        }
        #endregion Parameter methods
    }
}
