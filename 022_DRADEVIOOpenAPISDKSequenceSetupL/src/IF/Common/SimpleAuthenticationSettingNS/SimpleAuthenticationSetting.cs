/*
 * Holds one string setting, Enable, and gives it a copy and a value comparison. Clone copies the
 * string reference into a new instance. Equals treats two null values as equal and otherwise
 * compares with ordinal, case-sensitive String.Equals.
 */
using System.Xml.Serialization;
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SimpleAuthenticationSettingNS
{
    public class SimpleAuthenticationSetting
    {
        private string m_Enable;

        public SimpleAuthenticationSetting()
        {
        }

        public SimpleAuthenticationSetting Clone()
        {
            SimpleAuthenticationSetting destObj = new SimpleAuthenticationSetting();
            destObj.Enable = this.m_Enable;
            return destObj;
        }

        /// <summary>
        /// Returns false for a null argument, and also when Enable is null on only one side, so ""
        /// and null never match.
        /// </summary>
        public bool Equals(SimpleAuthenticationSetting obj)
        {
            if (null != obj)
            {
                if ((null == this.m_Enable && null != obj.Enable) ||
                    (null != this.m_Enable && null == obj.Enable))
                {
                    return false;
                }
                if (null != this.m_Enable && null != obj.Enable)
                {
                    if (!obj.Enable.Equals(this.m_Enable)) return false;
                }
                return true;
            }
            return false;
        }

        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }
}
