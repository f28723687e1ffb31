using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.CommonLibrarySettingNS
{
    /// <summary>
    /// CommonLibrarySetting
    /// </summary>
    public class CommonLibrarySetting : CommonLibrary.IF.DataModelsBase
    {
        private LogInfo m_LogInfo;

        /// <summary>
        /// Default constructor. All of properties are same as default value.
        /// </summary>
        public CommonLibrarySetting()
        {
            // LogInfo starts as null, not as an empty object. Clone and Equals both treat null as
            // a distinct state.
            m_LogInfo = null;
        }

        /// <summary>
        /// This method serializes the CommonLibrarySetting object. 
        /// </summary>
        /// <returns>A serialized CommonLibrarySetting object</returns>
        public new String XmlSerialize()
        {
            // The new keyword hides the base method rather than overriding it. A call through a
            // DataModelsBase reference goes straight to the base and skips this method.
            return base.XmlSerialize();
        }

        /// <summary>
        /// This method deserializes the CommonLibrarySetting object.
        /// </summary>
        /// <param name="s">CommonLibrarySetting object to deserialize</param>
        /// <returns>CommonLibrarySetting object</returns>
        public CommonLibrarySetting XmlDeserialize(String s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type.
            // This is a member method, so it needs an existing instance to call it on.
            return (CommonLibrarySetting)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Create a replica of its own object. 
        /// </summary>
        /// <returns>Replica of its own object</returns>
        public CommonLibrarySetting Clone()
        {
            // The copy comes from the default constructor, so only LogInfo is carried over. Any
            // state held in DataModelsBase is not copied.
            CommonLibrarySetting backup = new CommonLibrarySetting();

            if (this.m_LogInfo != null)
            {
                backup.LogInfo = this.m_LogInfo.Clone();
            }

            return backup;
        }

        /// <summary>
        /// Compare own object and argument object.
        /// When all properties in both objects are same, return true.
        /// </summary>
        /// <param name="obj">Compare object</param>
        /// <returns>True if compare objects are same</returns>
        public bool Equals(CommonLibrarySetting obj)
        {
            // A null argument returns false. Two objects whose LogInfo is null in both count as
            // equal.
            if (obj != null)
            {
                // This check must run before LogInfo.Equals is called, so that Equals is never
                // passed null.
                if (this.m_LogInfo == null && obj.LogInfo != null || this.m_LogInfo != null && obj.LogInfo == null)
                {
                    return false;
                }
                if (this.m_LogInfo != null && obj.LogInfo != null && !obj.LogInfo.Equals(this.m_LogInfo))
                {
                    return false;
                }
                return true;
            }

            return false;
        }
        /// <summary>
        /// LogInfo
        /// </summary>
        public LogInfo LogInfo
        {
            get { return this.m_LogInfo; }
            set { this.m_LogInfo = value; }
        }
    }
}
