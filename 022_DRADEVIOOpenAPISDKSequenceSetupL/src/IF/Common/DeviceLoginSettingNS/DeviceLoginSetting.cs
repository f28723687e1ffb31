using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS
{
    /// <summary>
    /// This class describes DeviceLogin Setting.
    /// </summary>
    public class DeviceLoginSetting
    {

        /// <summary>
        /// OperatorInfo may be null and is then left null by Clone and matched only by null in
        /// Equals.
        /// </summary>
        private OperatorInfo m_OperatorInfo;
        private string m_DeviceLock;

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceLoginSetting" /> class.
        /// </summary>
        public DeviceLoginSetting() {
            // m_DeviceLock is left null by this constructor.
            m_OperatorInfo = null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceLoginSetting" /> class.
        /// </summary>
        /// <param name="operatorInfo">The target value of Operator setting.</param>
        /// <param name="deviceLock">The target value of DeviceLogin setting.</param> 
        public DeviceLoginSetting(
            OperatorInfo operatorInfo, string deviceLock)
        {
            this.m_OperatorInfo = operatorInfo;
            this.m_DeviceLock = deviceLock;
        }

        /// <summary>
        /// To clone DeviceLoginSetting object
        /// </summary>
        /// <returns>
        /// cloned DeviceLoginSetting object
        /// </returns>
        public DeviceLoginSetting Clone()
        {
            // OperatorInfo is cloned, not shared, so the copy can be changed without touching this
            // setting.
            DeviceLoginSetting obj = new DeviceLoginSetting();
            if (this.m_OperatorInfo != null)
            {
                obj.OperatorInfo = this.m_OperatorInfo.Clone();
            }
            obj.DeviceLock = this.m_DeviceLock;
            return obj;
        }

        /// <summary>
        /// Compares this DeviceLoginSetting with an object DeviceLoginSetting.
        /// </summary>
        /// <param name="obj">
        /// Object to be compared.
        /// </param>
        /// <returns>
        /// <para>Returns TRUE: If two objects are equal</para> 
        /// <para>Returns FALSE: If obj is null or two objects are not equal</para>
        /// </returns>
        public bool Equals(DeviceLoginSetting obj)
        {
            // Equal only when OperatorInfo is equal by its own Equals, or null on both sides, and
            // DeviceLock holds the same text, or is null on both sides.
            if (obj == null)
            {
                return false;
            }

            if (obj != null)
            {
                if (this.m_OperatorInfo == null && obj.OperatorInfo != null ||
                    this.m_OperatorInfo != null && obj.OperatorInfo == null)
                {
                    return false;
                }
                if (this.m_OperatorInfo != null && obj.OperatorInfo != null &&
                    !obj.OperatorInfo.Equals(this.m_OperatorInfo))
                {
                    return false;
                }
                if (this.m_DeviceLock == null && obj.DeviceLock != null ||
                    this.m_DeviceLock != null && obj.DeviceLock == null)
                {
                    return false;
                }
                if (this.m_DeviceLock != null && obj.DeviceLock != null &&
                    !obj.DeviceLock.Equals(this.m_DeviceLock))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// This field describes target value of OperatorInfo.
        /// </summary>
        /// <value>
        /// <para>Operator Information</para>
        /// </value>
        public OperatorInfo OperatorInfo
        {
            get { return this.m_OperatorInfo; }
            set { this.m_OperatorInfo = value; }
        }

        /// <summary>
        /// This field describes target value of DeviceLock.
        /// </summary>
        /// <value>
        /// <para>false Hide</para>
        /// <para>true Show</para>
        /// </value>
        public string DeviceLock
        {
            get { return this.m_DeviceLock; }
            set { this.m_DeviceLock = value; }
        }

    }
}
