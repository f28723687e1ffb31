/*
 * A request message carrying a function version and a kind string, serialized to and from XML
 * through the DataModelsBase base class. XmlSerialize and XmlDeserialize only forward to the base,
 * and the deserializer casts the base result back to this type. Clone copies the version through
 * its own Clone and shares the kind string; Equals compares both fields, with nulls on both sides
 * counting as equal.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetCustomApplicationSettingNS
{
    public class AppReqExtGetCustomApplicationSetting : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {

        public AppReqExtGetCustomApplicationSetting()
        {
            m_FunctionVersion = null;
            m_Kind = null;
        }

        /// <summary>
        /// This hides the base method and only forwards to it, so calls through either type produce
        /// the same XML.
        /// </summary>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// The cast throws InvalidCastException if the base returns an object of another type.
        /// </summary>
        public AppReqExtGetCustomApplicationSetting XmlDeserialize(string s)
        {
            return (AppReqExtGetCustomApplicationSetting)base.XmlDeserialize(s);
        }

        public AppReqExtGetCustomApplicationSetting Clone()
        {
            AppReqExtGetCustomApplicationSetting c = new AppReqExtGetCustomApplicationSetting();
            if (null != m_FunctionVersion)
            {
                c.FunctionVersion = m_FunctionVersion.Clone();
            }
            // Skipping a null Kind leaves the copy's Kind null, which is the same result that
            // copying it would give.
            if (null != m_Kind)
            {
                c.Kind = m_Kind;
            }
            return c;
        }

        public bool Equals(AppReqExtGetCustomApplicationSetting obj)
        {
            if (null != obj)
            {
                // FunctionVersion is checked before Kind, and the first mismatch returns false.
                // For FunctionVersion the outcome rests on that type's own Equals; Kind uses
                // ordinal string equality.
                if (null == m_FunctionVersion && null != obj.FunctionVersion ||
                        null != m_FunctionVersion && null == obj.FunctionVersion)
                {
                    return false;
                }
                else if (null != m_FunctionVersion && null != obj.FunctionVersion &&
                                !obj.FunctionVersion.Equals(m_FunctionVersion))
                {
                    return false;
                }
                if (null == m_Kind && null != obj.Kind ||
                        null != m_Kind && null == obj.Kind)
                {
                    return false;
                }
                else if (null != m_Kind && null != obj.Kind &&
                                !obj.Kind.Equals(m_Kind))
                {
                    return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary> 
        /// FunctionVersion
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        /// <summary> 
        /// Kind
        /// </summary>
        private string m_Kind;

        /// <summary> 
        /// FunctionVersion的存取子
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            set { m_FunctionVersion = value; }
            get { return m_FunctionVersion; }
        }

        /// <summary> 
        /// Kindの存取子
        /// </summary>
        public string Kind
        {
            set { m_Kind = value; }
            get { return m_Kind; }
        }
    }
}
