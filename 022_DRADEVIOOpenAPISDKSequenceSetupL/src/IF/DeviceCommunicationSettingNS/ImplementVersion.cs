using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS
{
/// <summary>
/// ImplementVersionClass.
/// </summary>
public class ImplementVersion
    {
        #region Private members.

        /// <summary>
        /// Core version.
        /// </summary>
        private string m_Core;

        /// <summary>
        /// Device customization version.
        /// </summary>
        private string m_DeviceCustomize;

        #endregion

        #region Constructor.

        /// <summary>
        /// Constructor.
        /// </summary>
        public ImplementVersion()
        {
        } // end of constructor.

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="core">a Core version.</param>
        /// <param name="deviceCustomize">a Device customization version.</param>
        public ImplementVersion(
            string core,
            string deviceCustomize)
        {
            m_Core = core;
            m_DeviceCustomize = deviceCustomize;
        } // end of constructor.

        #endregion

        /// <summary>
        /// Clone the instance.
        /// </summary>
        public ImplementVersion Clone()
        {
            // Both strings are shared by reference, which is enough to make an independent copy
            // because strings are immutable.
            ImplementVersion obj_ = new ImplementVersion();

            obj_.Core = m_Core;
            obj_.DeviceCustomize = m_DeviceCustomize;

            return obj_;
        } // end of Clone.

        /// <summary>
        /// Compare with an argument.
        /// </summary>
        /// <param name="obj">target instance.</param>
        public bool Equals(ImplementVersion obj)
        {
            // Core is compared before DeviceCustomize. Both use ordinal string comparison, and two
            // nulls count as equal. A null argument returns false.
            if (obj != null)
            {
                if (m_Core == null && obj.Core != null ||
                    m_Core != null && obj.Core == null)
                {
                    return false;
                }
                if (m_Core != null && obj.Core != null && !obj.Core.Equals(m_Core))
                {
                    return false;
                }
                if (m_DeviceCustomize == null && obj.DeviceCustomize != null ||
                    m_DeviceCustomize != null && obj.DeviceCustomize == null)
                {
                    return false;
                }
                if (m_DeviceCustomize != null && obj.DeviceCustomize != null && !obj.DeviceCustomize.Equals(m_DeviceCustomize))
                {
                    return false;
                }

                return true;
            }
            else
            {
                return false;
            }

        } // end of Equals.

        #region Property.
    
        /// <summary>
        /// Core version.Property.
        /// </summary>
        public string Core
        {
            get
            {
                return m_Core;
            }

            set
            {
                m_Core = value;
            }

        } // end of Core.

        /// <summary>
        /// Device customization version.Property.
        /// </summary>
        public string DeviceCustomize
        {
            get
            {
                return m_DeviceCustomize;
            }

            set
            {
                m_DeviceCustomize = value;
            }

        } // end of DeviceCustomize.

        #endregion //Property.

    } // end of ImplementVersion Class.
}
