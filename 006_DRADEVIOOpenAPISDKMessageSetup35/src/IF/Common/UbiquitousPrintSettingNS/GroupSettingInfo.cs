/*
 * Pairs an address string with an address-type string. Clone copies both values into a new
 * instance, and Equals matches two instances only when both strings agree. Neither value is parsed
 * or checked, so any string, including null, is stored as given.
 */
using System;
using System.Xml.Serialization;
using CommonLibModule = DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.UbiquitousPrintSettingNS
{
    public class GroupSettingInfo
    {
        private string m_Address;
        private string m_AddressType;

        /// <summary>
        /// Constructor
        /// </summary>
        public GroupSettingInfo()
        {
        }


        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>GroupSettingInfo instance</returns>
        public GroupSettingInfo Clone()
        {
            GroupSettingInfo tmpObj = new GroupSettingInfo();
            tmpObj.Address = this.m_Address;
            tmpObj.AddressType = this.m_AddressType;
            return tmpObj;
        }

        /// <summary>
        /// Value comparison method.
        /// </summary>
        /// <param name="obj">Target GroupSettingInfo instance</param>
        /// <returns>Matched : true, Not matched : false</returns>
        public bool Equals(GroupSettingInfo obj)
        {
            // A null argument returns false here, so the comparison block below runs only with a
            // non-null obj.
            if (obj == null)
            {
                return false;
            }

            if (obj != null)
            {
                // Address is checked before AddressType. Two nulls match and a null against a
                // value does not, while two set values are compared with ordinal, case-sensitive
                // string.Equals.
                if ((this.m_Address == null && obj.Address != null)
                    || (this.m_Address != null && obj.Address == null))
                {
                    return false;
                }
                if (this.m_Address != null && obj.Address != null)
                {
                    if (!obj.Address.Equals(this.m_Address))
                    {
                        return false;
                    }
                }

                if ((this.m_AddressType == null && obj.AddressType != null)
                    || (this.m_AddressType != null && obj.AddressType == null))
                {
                    return false;
                }
                if (this.m_AddressType != null && obj.AddressType != null)
                {
                    if (!obj.AddressType.Equals(this.m_AddressType))
                    {
                        return false;
                    }
                }
            }
            // Reached when both fields match, including when both are null in both instances, so
            // two new instances are equal.
            return true;
        }

        //Address
        public string Address
        {
            get
            {
                return m_Address;
            }
            set
            {
                // The setter stores the value as given, so an address and its type can be set
                // separately and may disagree until both are assigned.
                this.m_Address = value;
            }
        }
        //AddressType
        public string AddressType
        {
            get
            {
                return m_AddressType;
            }
            set
            {
                this.m_AddressType = value;
            }
        }
    }
}
