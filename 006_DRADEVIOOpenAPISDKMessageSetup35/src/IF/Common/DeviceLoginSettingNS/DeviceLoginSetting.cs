/*
 * Holds an optional OperatorInfo object and a DeviceLock string. Clone hands the nested object to
 * its own Clone and copies the string reference. Equals compares OperatorInfo first and then
 * DeviceLock, returning false at the first difference. DeviceLock is stored as a string with no
 * check on its content, so any text, including an empty string, is kept as given.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DeviceLoginSettingNS
{
    /// <summary>
    /// Schema type : DeviceLoginSetting.DeviceLoginSetting
    /// </summary>
    public class DeviceLoginSetting
    {
        #region Local Variables

        /// <summary>
        /// Settings for operator information
        /// </summary>
        private OperatorInfo m_OperatorInfo;

        /// <summary>
        /// Whether to use device lock function
        /// </summary>
        private String m_DeviceLock;

        #endregion Local Variables

        #region Constructor

        /// <summary>
        /// Default Constructor
        /// </summary>
        public DeviceLoginSetting()
        {
            // OperatorInfo starts as null; DeviceLock is left at its default, which is also null.
            this.m_OperatorInfo = null;
        }

        #endregion Constructor

        #region Clone

        /// <summary>
        /// Clone DeviceLoginSetting
        /// </summary>
        public DeviceLoginSetting Clone()
        {
            // The copy is built through the public setters.
            DeviceLoginSetting target = new DeviceLoginSetting();

            // OperatorInfo is cloned only when present, so a null stays null on the copy.
            if (this.m_OperatorInfo != null) target.OperatorInfo = this.m_OperatorInfo.Clone();

            // The string is shared, which is harmless because strings are immutable.
            target.DeviceLock = this.m_DeviceLock;

            return target;
        }

        #endregion Clone

        #region Equals

        /// <summary>
        /// Compare info of DeviceLoginSetting.
        /// </summary>
        public bool Equals(DeviceLoginSetting obj)
        {
            // The check order is OperatorInfo, then DeviceLock; comparing against null gives
            // false.
            if (obj == null)
            {
                return false;
            }
            else
            {
                // Operator information present on only one side makes the objects unequal.
                if ((this.m_OperatorInfo == null && obj.OperatorInfo != null) || (this.m_OperatorInfo != null && obj.OperatorInfo == null))
                {
                    return false;
                }

                if (this.m_OperatorInfo != null && obj.OperatorInfo != null)
                {
                    // Uses OperatorInfo's own Equals, called on obj's value.
                    if (!obj.OperatorInfo.Equals(this.m_OperatorInfo))
                    {
                        return false;
                    }
                }

                // Two null DeviceLock values match; a single null does not.
                if ((this.m_DeviceLock == null && obj.DeviceLock != null) || (this.m_DeviceLock != null && obj.DeviceLock == null))
                {
                    return false;
                }

                if (this.m_DeviceLock != null && obj.DeviceLock != null)
                {
                    // Ordinal and case-sensitive, so "true" and "True" are treated as different
                    // values.
                    if (!obj.DeviceLock.Equals(this.m_DeviceLock))
                    {
                        return false;
                    }
                }
                // Reached only when both fields match, with paired nulls counted as equal.
                return true;
            }

        }

        #endregion Equals

        #region Methods

        #endregion Methods

        #region Parameter methods

        /// <summary>
        /// Settings for operator information
        /// </summary>
        public OperatorInfo OperatorInfo
        {
            get
            {
                return m_OperatorInfo;
            }
            set
            {
                this.m_OperatorInfo = value;
            }
        }

        /// <summary>
        /// Whether to use device lock function
        /// </summary>
        public String DeviceLock
        {
            get
            {
                return m_DeviceLock;
            }
            set
            {
                this.m_DeviceLock = value;
            }
        }
        #endregion Parameter methods
    }
}
