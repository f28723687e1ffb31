/*
 * Wraps one Enable string. Clone makes a new object holding the same string, and Equals compares
 * it by value, treating two nulls as equal.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    public class NearFullSetting
    {
        private string m_Enable;

        public NearFullSetting()
        {
        }

        public NearFullSetting(string enable)
        {
            this.m_Enable = enable;
        }

        public NearFullSetting Clone()
        {
            // The parameterless constructor leaves Enable null until the copy below assigns it.
            var clonedObj = new NearFullSetting();

            clonedObj.Enable = this.m_Enable;

            return clonedObj;
        }

        /// <summary>
        /// Only a null argument or a differing Enable returns false. For example, Enable "on"
        /// against "on" is equal, while "on" against null is not, and "on" against "ON" is not
        /// either because the comparison is ordinal.
        /// </summary>
        public bool Equals(NearFullSetting obj)
        {
            if (null != obj)
            {
                // EnableÌÞÛé
                if (((null == this.m_Enable) && (null != obj.Enable)) || ((null != this.m_Enable) && (null == obj.Enable)))
                {
                    return false;
                }
                if ((null != this.m_Enable) && (null != obj.Enable) && (!obj.Enable.Equals(this.m_Enable)))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        public string Enable
        {
            get
            {
                return this.m_Enable;
            }
            set
            {
                this.m_Enable = value;
            }
        }
    }
}
