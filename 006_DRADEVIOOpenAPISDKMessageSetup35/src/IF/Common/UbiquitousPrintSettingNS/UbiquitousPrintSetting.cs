/*
 * Groups four optional parts of a print setting: storage, client, a group setting list and an IPP
 * authentication setting. Clone builds a copy by calling each present part's Clone, and Equals
 * compares part by part, with null matching only null. The properties are plain accessors, so a
 * part that a caller sets is stored as that same object.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.UbiquitousPrintSettingNS
{
    /// <summary>
    /// Provides Common.UbiquitousPrintSetting
    /// </summary>
    public class UbiquitousPrintSetting
    {
        /// <summary>
        /// Provides Storage setting.
        /// </summary>
        private StorageSetting m_StorageSetting;

        /// <summary>
        /// Provides Client setting.
        /// </summary>
        private ClientSetting m_ClientSetting;

        /// <summary>
        /// Provides Group setting list.
        /// </summary>
        private GroupSettingList m_GroupSettingList;


        /// <summary>
        /// Provides IPP authentication setting.
        /// </summary>
        private IPPAuthSetting m_IPPAuthSetting;
        /// <summary>
        /// Initializes a new instance of the UbiquitousPrintSetting class.
        /// </summary>
        public UbiquitousPrintSetting()
        {
            // Every part starts as null, meaning absent, and both Clone and Equals use null to
            // skip a part.
            m_StorageSetting = null;
            m_ClientSetting = null;
            m_GroupSettingList = null;
            m_IPPAuthSetting = null;
        }

        /// <summary>
        /// Create a imagmemored copy of the UbiquitousPrintSetting class instance.
        /// </summary>
        /// <returns>Perfect copy of the UbiquitousPrintSetting class instance.</returns>
        public UbiquitousPrintSetting Clone()
        {
            UbiquitousPrintSetting cloneObj = new UbiquitousPrintSetting();

            // Absent parts are not created in the copy, so the copy has the same null pattern as
            // the source.
            if (this.m_StorageSetting != null)
            {
                cloneObj.StorageSetting = this.m_StorageSetting.Clone();
            }
            if (this.m_ClientSetting != null)
            {
                cloneObj.ClientSetting = this.m_ClientSetting.Clone();
            }
            if (this.m_GroupSettingList != null)
            {
                // The group setting list is copied through its own Clone, so how deeply its
                // entries are copied depends on that class.
                cloneObj.GroupSettingList = this.m_GroupSettingList.Clone();
            }
            if (this.m_IPPAuthSetting != null)
            {
                cloneObj.IPPAuthSetting = this.m_IPPAuthSetting.Clone();
            }

            return cloneObj;

        }

        /// <summary>
        /// Compare to object value of equivalence. 
        /// </summary>
        /// <param name="obj">Comparison object.</param>
        /// <returns>Call result.
        /// true:Equivalence,false:Nonequivalence</returns>
        public bool Equals(UbiquitousPrintSetting obj)
        {
            // A null argument returns false. Otherwise the parts are checked in order, and the
            // first mismatch returns false.
            if (obj != null)
            {
                // A part absent on one side only is a mismatch, and a part absent on both sides is
                // a match. When the part is present on both sides, the result comes from the
                // argument part's Equals with this part as the parameter.
                if ((this.m_StorageSetting == null && obj.StorageSetting != null) ||
                    (this.m_StorageSetting != null && obj.StorageSetting == null))
                {
                    return false;
                }
                else if (this.m_StorageSetting != null && obj.StorageSetting != null)
                {
                    if (!obj.StorageSetting.Equals(this.m_StorageSetting))
                    {
                        return false;
                    }
                }
                if ((this.m_ClientSetting == null && obj.ClientSetting != null) ||
                    (this.m_ClientSetting != null && obj.ClientSetting == null))
                {
                    return false;
                }
                else if (this.m_ClientSetting != null && obj.ClientSetting != null)
                {
                    if (!obj.ClientSetting.Equals(this.m_ClientSetting))
                    {
                        return false;
                    }
                }
                if ((this.m_GroupSettingList == null && obj.GroupSettingList != null) ||
                    (this.m_GroupSettingList != null && obj.GroupSettingList == null))
                {
                    return false;
                }
                else if (this.m_GroupSettingList != null && obj.GroupSettingList != null)
                {
                    if (!obj.GroupSettingList.Equals(this.m_GroupSettingList))
                    {
                        return false;
                    }
                }
                if ((this.m_IPPAuthSetting == null && obj.IPPAuthSetting != null) ||
                    (this.m_IPPAuthSetting != null && obj.IPPAuthSetting == null))
                {
                    return false;
                }
                else if (this.m_IPPAuthSetting != null && obj.IPPAuthSetting != null)
                {
                    if (!obj.IPPAuthSetting.Equals(this.m_IPPAuthSetting))
                    {
                        return false;
                    }
                }


            }
            else
            {
                return false;
            }

            // Reached only when all four parts have matched.
            return true;
        }

        /// <summary>
        /// Provides StorageSetting.
        /// </summary>
        public StorageSetting StorageSetting
        {
            get
            {
                // The getter hands out the stored part itself, so edits made through it change
                // this setting. Clone is needed for an independent copy.
                return this.m_StorageSetting;
            }
            set
            {
                this.m_StorageSetting = value;
            }
        }

        /// <summary>
        /// Provides ClientSetting.
        /// </summary>
        public ClientSetting ClientSetting
        {
            get
            {
                return this.m_ClientSetting;
            }
            set
            {
                this.m_ClientSetting = value;
            }
        }

        /// <summary>
        /// Provides GroupSettingList.
        /// </summary>
        public GroupSettingList GroupSettingList
        {
            get
            {
                return this.m_GroupSettingList;
            }
            set
            {
                this.m_GroupSettingList = value;
            }
        }

        /// <summary>
        /// Provides IPPAuthSetting.
        /// </summary>
        public IPPAuthSetting IPPAuthSetting
        {
            get
            {
                return this.m_IPPAuthSetting;
            }
            set
            {
                // Assigning null marks the IPP authentication part as absent for Clone and Equals.
                this.m_IPPAuthSetting = value;
            }
        }
    }
}
