using System;
using System.Xml.Serialization;
using OpenAPI = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AdminPrivilegeLoginSettingNS
{
/// <summary>
/// Enable is a free string with no validation; null is a distinct state from any text value.
/// </summary>
public class AdminPrivilegeLoginSetting
{
    private string m_Enable;
    public AdminPrivilegeLoginSetting()
    {
        //nothing to do
    }
    /// <summary>
    /// Return a copy of this class instance
    /// </summary>
    public AdminPrivilegeLoginSetting Clone()
    {
        var clone = new AdminPrivilegeLoginSetting();
        clone.Enable = this.m_Enable;
        return clone;
    }
    /// <summary>
    /// Equality comparison with specified class instance
    /// </summary>
    public bool Equals(AdminPrivilegeLoginSetting obj)
    {
        if (obj != null)
        {
            // Null and non-null differ; otherwise the comparison is ordinal and case-sensitive
            // through string.Equals.
            if ((this.m_Enable == null && obj.Enable != null) || (this.m_Enable != null && obj.Enable == null))
            {
                return false;
            }
            if (this.m_Enable != null && obj.Enable != null && !obj.Enable.Equals(this.m_Enable))
            {
                return false;
            }
            return true;
        }
        return false;
    }
    /// <summary>
    /// Administrator privilege login Setting
    /// </summary>
    public string Enable
    {
        get
        {
            return m_Enable;
        }
        set
        {
            m_Enable = value;
        }
    }
}
}
