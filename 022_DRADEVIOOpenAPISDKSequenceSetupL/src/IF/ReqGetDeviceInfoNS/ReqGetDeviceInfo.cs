namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetDeviceInfoNS
{
    using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

    /// <summary>
    /// ReqGetDeviceInfo class
    /// </summary>
    public class ReqGetDeviceInfo : DataModelsBase
    {
        // DeviceInfoType
        private string m_DeviceInfoType;

        /// <summary>
        /// ReqGetDeviceInfo constructor
        /// </summary>
        public ReqGetDeviceInfo()
        {
        }

        /// <summary>
        /// Serialization processing
        /// </summary>
        /// <returns>XML string</returns>
        public new string XmlSerialize()
        {
            // The base class performs the actual XML writing; this wrapper only hides the base
            // member so callers get the same signature on this type.
            return base.XmlSerialize();
        }

        /// <summary>
        /// Deserialization processing
        /// </summary>
        /// <param name="s">XML string</param>
        /// <returns>Target object</returns>
        public new ReqGetDeviceInfo XmlDeserialize(string s)
        {
            // The cast assumes the base deserializer produced this type; if the XML describes
            // another model the cast throws InvalidCastException.
            return (ReqGetDeviceInfo)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone processing
        /// </summary>
        /// <returns>target object</returns>
        public ReqGetDeviceInfo Clone()
        {
            // Generate an instance of the original class.
            ReqGetDeviceInfo obj = new ReqGetDeviceInfo();

            // Copy each member.
            obj.DeviceInfoType = m_DeviceInfoType;

            // Only DeviceInfoType is copied, so any state held in DataModelsBase is not carried
            // into the clone.
            return obj;
        }

        /// <summary>
        /// Compare processing
        /// </summary>
        /// <param name="obj">target object</param>
        /// <returns>comparison result</returns>
        public bool Equals(ReqGetDeviceInfo obj)
        {
            // Whether it is not a null object is confirmed.
            if (obj != null)
            {
                // We check the member variables one by one.
                if ((this.m_DeviceInfoType == null && obj.DeviceInfoType != null) || (this.m_DeviceInfoType != null && obj.DeviceInfoType == null))
                {
                    // A null DeviceInfoType on exactly one side makes the requests unequal; null
                    // on both sides counts as equal.
                    return false;
                }
                // Sentences of default value check unnecessary
                if (this.m_DeviceInfoType != null && obj.DeviceInfoType != null && !obj.DeviceInfoType.Equals(this.m_DeviceInfoType))
                {
                    // String comparison here is ordinal and case sensitive.
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                // A null argument always compares unequal.
                return false;
            }
        }

        /// <summary>
        /// DeviceInfoType
        /// </summary>
        public string DeviceInfoType
        {
            get
            {
                return m_DeviceInfoType;
            }
            set
            {
                m_DeviceInfoType = value;
            }
        }
    }
}
