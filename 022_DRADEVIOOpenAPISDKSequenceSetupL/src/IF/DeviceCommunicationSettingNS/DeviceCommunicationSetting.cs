using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS
{
/// <summary>
/// Operation setting of communication with the device.
/// </summary>
public class DeviceCommunicationSetting : DataModelsBase
    {
        #region Private members.

        /// <summary>
        /// Transmitting setting.
        /// </summary>
        private SendSetting m_SendSetting;

        /// <summary>
        /// Function version setting.
        /// </summary>
        private FunctionVersionSetting m_FunctionVersionSetting;

        /// <summary>
        /// Login setting.
        /// </summary>
        private DeviceLoginSetting m_DeviceLoginSetting;

        /// <summary>
        /// Received setting.
        /// </summary>
        private ReceiveSetting m_ReceiveSetting;

        #endregion

        #region Constructor.

        /// <summary>
        /// Constructor.
        /// </summary>
        public DeviceCommunicationSetting()
        {
            // All four settings start as null. Clone and Equals handle null members rather than
            // assuming they exist.
            m_SendSetting = null;
            m_FunctionVersionSetting = null;
            m_DeviceLoginSetting = null;
            m_ReceiveSetting = null;

        } // end of constructor.

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="sendSetting">a Transmitting setting.</param>
        /// <param name="functionVersionSetting">a Function version setting.</param>
        /// <param name="deviceLoginSetting">a Login setting.</param>
        public DeviceCommunicationSetting(
            SendSetting sendSetting,
            FunctionVersionSetting functionVersionSetting,
            DeviceLoginSetting deviceLoginSetting)
        {
            // This overload leaves ReceiveSetting null.
            m_SendSetting = sendSetting;
            m_FunctionVersionSetting = functionVersionSetting;
            m_DeviceLoginSetting = deviceLoginSetting;
        } // end of constructor.

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="sendSetting">a Transmitting setting.</param>
        /// <param name="functionVersionSetting">a Function version setting.</param>
        /// <param name="deviceLoginSetting">a Login setting.</param>
        /// <param name="receiveSetting">a Received setting.</param>
        public DeviceCommunicationSetting(
            SendSetting sendSetting,
            FunctionVersionSetting functionVersionSetting,
            DeviceLoginSetting deviceLoginSetting,
            ReceiveSetting receiveSetting)
        {
            m_SendSetting = sendSetting;
            m_FunctionVersionSetting = functionVersionSetting;
            m_DeviceLoginSetting = deviceLoginSetting;
            m_ReceiveSetting = receiveSetting;
        } // end of constructor.

        #endregion

        /// <summary>
        /// Serialize instance with XML.
        /// </summary>
        /// <returns>Returns serialized result as a string.</returns>
        public string XmlSerialize()
        {
            // Serialization is delegated to DataModelsBase.
            return base.XmlSerialize();
        } // end of XmlSerialize.

        /// <summary>
        /// Deserialize XML with instance.
        /// </summary>
        /// <param name="s">An instance is serialized formatted string.</param>
        /// <returns>returns deserialized instance.</returns>
        public DeviceCommunicationSetting XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type.
            return (DeviceCommunicationSetting)base.XmlDeserialize(s);
        } // end of XmlDeserialize.

        /// <summary>
        /// Clone the instance.
        /// </summary>
        public DeviceCommunicationSetting Clone()
        {
            // Each setting is cloned only when present, so null members stay null in the copy.
            DeviceCommunicationSetting obj_ = new DeviceCommunicationSetting();

            if (m_SendSetting != null)
            {
                obj_.SendSetting = m_SendSetting.Clone();
            }
            if (m_FunctionVersionSetting != null)
            {
                obj_.FunctionVersionSetting = m_FunctionVersionSetting.Clone();
            }
            if (m_DeviceLoginSetting != null)
            {
                obj_.DeviceLoginSetting = m_DeviceLoginSetting.Clone();
            }
            if (m_ReceiveSetting != null)
            {
                obj_.ReceiveSetting = m_ReceiveSetting.Clone();
            }

            return obj_;
        } // end of Clone.

        /// <summary>
        /// Compare with an argument.
        /// </summary>
        /// <param name="obj">target instance.</param>
        public bool Equals(DeviceCommunicationSetting obj)
        {
            // The cast to object forces a reference null check, which keeps the test from calling
            // any overloaded != operator on the type.
            if ((object)obj != null)
            {
                // The order is Send, FunctionVersion, DeviceLogin, then Receive. A null on one
                // side only makes the settings unequal, and nulls on both sides count as a match.
                if (m_SendSetting == null && obj.SendSetting != null ||
                    m_SendSetting != null && obj.SendSetting == null)
                {
                    return false;
                }
                if (m_SendSetting != null && obj.SendSetting != null &&
                    !obj.SendSetting.Equals(m_SendSetting))
                {
                    return false;
                }
                if (m_FunctionVersionSetting == null &&
                    obj.FunctionVersionSetting != null ||
                    m_FunctionVersionSetting != null &&
                    obj.FunctionVersionSetting == null)
                {
                    return false;
                }
                if (m_FunctionVersionSetting != null &&
                    obj.FunctionVersionSetting != null &&
                    !obj.FunctionVersionSetting.Equals(
                    m_FunctionVersionSetting))
                {
                    return false;
                }
                if (m_DeviceLoginSetting == null &&
                    obj.DeviceLoginSetting != null ||
                    m_DeviceLoginSetting != null &&
                    obj.DeviceLoginSetting == null)
                {
                    return false;
                }
                if (m_DeviceLoginSetting != null &&
                    obj.DeviceLoginSetting != null &&
                    !obj.DeviceLoginSetting.Equals(m_DeviceLoginSetting))
                {
                    return false;
                }
                if (m_ReceiveSetting == null && obj.ReceiveSetting != null ||
                    m_ReceiveSetting != null && obj.ReceiveSetting == null)
                {
                    return false;
                }
                // Equality of the received settings depends on ReceiveSetting.Equals.
                if (m_ReceiveSetting != null && obj.ReceiveSetting != null &&
                    !obj.ReceiveSetting.Equals(m_ReceiveSetting))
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
        /// Transmitting setting.Property.
        /// </summary>
        public SendSetting SendSetting
        {
            get
            {
                return m_SendSetting;
            }

            set
            {
                m_SendSetting = value;
            }

        } // end of SendSetting.

        /// <summary>
        /// Function version setting.Property.
        /// </summary>
        public FunctionVersionSetting FunctionVersionSetting
        {
            get
            {
                return m_FunctionVersionSetting;
            }

            set
            {
                m_FunctionVersionSetting = value;
            }

        } // end of FunctionVersionSetting.

        /// <summary>
        /// Login setting.Property.
        /// </summary>
        public DeviceLoginSetting DeviceLoginSetting
        {
            get
            {
                return m_DeviceLoginSetting;
            }

            set
            {
                m_DeviceLoginSetting = value;
            }

        } // end of DeviceLoginSetting.

        /// <summary>
        /// Received setting.Property.
        /// </summary>
        public ReceiveSetting ReceiveSetting
        {
            get
            {
                return m_ReceiveSetting;
            }

            set
            {
                m_ReceiveSetting = value;
            }

        } // end of ReceiveSetting.

        #endregion

    } // end of DeviceCommunicationSetting Class.
}
