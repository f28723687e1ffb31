/*
 * Groups four nested settings objects (storage, client, group list and IPP authentication) into
 * one value with a deep copy and a value comparison. Every part may be null and starts out null.
 * Clone asks each non-null part to clone itself. Equals checks the four parts in declaration order
 * and stops at the first one that is null on only one side or that the part's own Equals rejects.
 */
using System.Xml.Serialization;
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UbiquitousPrintSettingNS
{
    public class UbiquitousPrintSetting
    {
        private StorageSetting m_StorageSetting;
        private ClientSetting m_ClientSetting;
        private GroupSettingList m_GroupSettingList;
        private IPPAuthSetting m_IPPAuthSetting;

        public UbiquitousPrintSetting()
        {
            m_StorageSetting = null;
            m_ClientSetting = null;
            m_GroupSettingList = null;
            m_IPPAuthSetting = null;
        }

        /// <summary>
        /// Parts that are null in the source stay null in the copy, so the copy has the same null
        /// pattern as the original. How deep each part is copied depends on that part's own Clone.
        /// </summary>
        public UbiquitousPrintSetting Clone()
        {
            UbiquitousPrintSetting destObj = new UbiquitousPrintSetting();
            if (this.m_StorageSetting != null)
            {
                destObj.StorageSetting = this.m_StorageSetting.Clone();
            }
            if (this.m_ClientSetting != null)
            {
                destObj.ClientSetting = this.m_ClientSetting.Clone();
            }
            if (this.m_GroupSettingList != null)
            {
                destObj.GroupSettingList = this.m_GroupSettingList.Clone();
            }
            if (this.m_IPPAuthSetting != null)
            {
                destObj.IPPAuthSetting = this.m_IPPAuthSetting.Clone();
            }
            return destObj;
        }

        /// <summary>
        /// Returns false for a null argument, and two instances with all four parts null are equal.
        /// Example: if both StorageSetting parts are null and both ClientSetting parts are non-null
        /// but unequal, the result is false at the ClientSetting step, and the last two parts are
        /// never examined.
        /// </summary>
        public bool Equals(UbiquitousPrintSetting obj)
        {
            if (null != obj)
            {
                if ((null == this.m_StorageSetting && null != obj.StorageSetting) ||
                    (null != this.m_StorageSetting && null == obj.StorageSetting))
                {
                    return false;
                }
                if (null != this.m_StorageSetting && null != obj.StorageSetting)
                {
                    if (!obj.StorageSetting.Equals(this.m_StorageSetting)) return false;
                }
                if ((null == this.m_ClientSetting && null != obj.ClientSetting) ||
                    (null != this.m_ClientSetting && null == obj.ClientSetting))
                {
                    return false;
                }
                if (null != this.m_ClientSetting && null != obj.ClientSetting)
                {
                    if (!obj.ClientSetting.Equals(this.m_ClientSetting)) return false;
                }
                if ((null == this.m_GroupSettingList && null != obj.GroupSettingList) ||
                    (null != this.m_GroupSettingList && null == obj.GroupSettingList))
                {
                    return false;
                }
                if (null != this.m_GroupSettingList && null != obj.GroupSettingList)
                {
                    if (!obj.GroupSettingList.Equals(this.m_GroupSettingList)) return false;
                }
                if ((null == this.m_IPPAuthSetting && null != obj.IPPAuthSetting) ||
                    (null != this.m_IPPAuthSetting && null == obj.IPPAuthSetting))
                {
                    return false;
                }
                if (null != this.m_IPPAuthSetting && null != obj.IPPAuthSetting)
                {
                    if (!obj.IPPAuthSetting.Equals(this.m_IPPAuthSetting)) return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// The setters store references without copying, so edits made to an object after assigning
        /// it also show up in this setting.
        /// </summary>
        public StorageSetting StorageSetting
        {
            get { return m_StorageSetting; }
            set { m_StorageSetting = value; }
        }
        public ClientSetting ClientSetting
        {
            get { return m_ClientSetting; }
            set { m_ClientSetting = value; }
        }
        public GroupSettingList GroupSettingList
        {
            get { return m_GroupSettingList; }
            set { m_GroupSettingList = value; }
        }
        public IPPAuthSetting IPPAuthSetting
        {
            get { return m_IPPAuthSetting; }
            set { m_IPPAuthSetting = value; }
        }
    }
}
