/*
 * Holds an account limitation as two strings, an entry and a limit, with a copy method and a value
 * comparison. Clone copies both strings into a new instance, and Equals compares them field by
 * field.
 */
using System;
using System.Xml.Serialization;
using OpenAPI = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountLimitationNS
{
public class AccountLimitation
{
    private string m_Entry;
    private string m_AccountLimit;
    public AccountLimitation()
    {
        //nothing to do
    }
    /// <summary>
    /// Return a copy of this class instance
    /// </summary>
    public AccountLimitation Clone()
    {
        var clone = new AccountLimitation();
        clone.Entry = this.m_Entry;
        clone.AccountLimit = this.m_AccountLimit;
        return clone;
    }
    /// <summary>
    /// Equality comparison with specified class instance
    /// </summary>
    public bool Equals(AccountLimitation obj)
    {
        if (obj != null)
        {
            // Two fields match when both are null, or when both are non-null with equal text. This
            // check rejects the case where exactly one side is null, so the next Equals call is
            // never made on a null value.
            if ((this.m_Entry == null && obj.Entry != null) || (this.m_Entry != null && obj.Entry == null))
            {
                return false;
            }
            // string.Equals is ordinal, so case and spacing count: "5" and " 5" do not match.
            if (this.m_Entry != null && obj.Entry != null && !obj.Entry.Equals(this.m_Entry))
            {
                return false;
            }
            if ((this.m_AccountLimit == null && obj.AccountLimit != null) || (this.m_AccountLimit != null && obj.AccountLimit == null))
            {
                return false;
            }
            if (this.m_AccountLimit != null && obj.AccountLimit != null && !obj.AccountLimit.Equals(this.m_AccountLimit))
            {
                return false;
            }
            return true;
        }
        return false;
    }
    /// <summary>
    /// Account limitation Entry
    /// </summary>
    public string Entry
    {
        get
        {
            return m_Entry;
        }
        set
        {
            m_Entry = value;
        }
    }
    /// <summary>
    /// Account limitation Account limit
    /// </summary>
    public string AccountLimit
    {
        get
        {
            return m_AccountLimit;
        }
        set
        {
            m_AccountLimit = value;
        }
    }
}
}
