/*
 * Holds counter limit settings as a JobDelete object, four strings and an AccountMapNotifyTiming
 * object, with Clone for copying and Equals for comparing. Clone copies the strings by reference
 * and copies the two objects through their own Clone methods when they are non-null. Equals walks
 * the six fields in a fixed order and stops at the first mismatch, with null matching only null.
 * The three-argument constructor fills only JobDelete, LimitType and DisplayBalance, and the other
 * fields stay null.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// SDK用Counter制限設定クラス
    /// </summary>
    public class CounterLimitSetting
    {
        #region Variable
        /// <summary>
        /// Null by default; Clone and Equals treat null as a valid state for both object fields.
        /// </summary>
        private JobDelete m_JobDelete;
        private string m_LimitType;
        /// <summary>
        /// Neither constructor sets this or DisplayBalanceType; they are filled only through their
        /// properties.
        /// </summary>
        private string m_OffHookQuickSendType;
        private string m_DisplayBalance;
        private string m_DisplayBalanceType;
        private AccountMapNotifyTiming m_AccountMapNotifyTiming;

        #endregion

        #region 属性プロパティ

        public CounterLimitSetting()
        {
            // Only the two object fields are set here; the strings keep their default null.
            m_JobDelete = null;
            m_AccountMapNotifyTiming = null;
        }

        /// <summary>
        /// JobDelete is stored without cloning, so the caller and this object share it;
        /// OffHookQuickSendType, DisplayBalanceType and AccountMapNotifyTiming stay null.
        /// </summary>
        public CounterLimitSetting(JobDelete jobDelete,string LimitType,string displayBalance)
        {
            m_JobDelete = jobDelete;
            m_LimitType =LimitType;
            m_DisplayBalance = displayBalance;
        }

        public CounterLimitSetting Clone()
        {
            // The copy starts from the parameterless constructor, so any field not copied below
            // comes back null.
            CounterLimitSetting ret = new CounterLimitSetting();
            if (m_JobDelete != null)
            {
                // A null JobDelete stays null in the copy; otherwise the copy gets its own
                // JobDelete from JobDelete.Clone.
                ret.JobDelete = m_JobDelete.Clone();
            }
            ret.LimitType = m_LimitType;
            // ADD START 2012/02/16
            if (m_OffHookQuickSendType != null)
            {
                // When the source value is null, the copy's field keeps its default null, so the
                // result matches the source either way.
                ret.OffHookQuickSendType = m_OffHookQuickSendType;
            }
            // ADD END 2012/02/16
            ret.DisplayBalance = m_DisplayBalance;
            // Strings are copied by reference; .NET strings cannot be changed in place, so setting
            // a property on either object later replaces only that object's reference.
            ret.DisplayBalanceType = m_DisplayBalanceType;
            // ADD START 2012/11/05 キーワードAC対応
            if (m_AccountMapNotifyTiming != null)
            {
                // A null AccountMapNotifyTiming is left null in the copy; a set one is cloned so
                // the two objects do not share it.
                ret.AccountMapNotifyTiming = m_AccountMapNotifyTiming.Clone();
            }
            // ADD END 2012/11/05 キーワードAC対応
            return ret;
        }

        /// <summary>
        /// An overload taking CounterLimitSetting, not an override of object.Equals; a null
        /// argument skips every check and returns false at the end.
        /// </summary>
        public bool Equals(CounterLimitSetting obj)
        {
            if (obj != null)
            {
                // Each field gets the same three-way test: null against non-null, or non-null
                // against null, returns false, and two set values are compared with the argument's
                // Equals.
                if (m_JobDelete == null && obj.JobDelete != null)
                {
                    return false;
                }
                else if (m_JobDelete != null && obj.JobDelete == null)
                {
                    return false;
                }
                else
                {
                    if (m_JobDelete != null && obj.JobDelete != null && !obj.JobDelete.Equals(m_JobDelete))
                    {
                        return false;
                    }
                }
                if (m_LimitType == null && obj.LimitType != null)
                {
                    return false;
                }
                else if (m_LimitType != null && obj.LimitType == null)
                {
                    return false;
                }
                else
                {
                    // String fields compare with string.Equals, which is ordinal and
                    // case-sensitive, so a LimitType of "1" against "01" returns false.
                    if (m_LimitType != null && obj.LimitType != null && !obj.LimitType.Equals(m_LimitType))
                    {
                        return false;
                    }
                }
                // ADD START 2012/02/16
                if (m_OffHookQuickSendType == null && obj.OffHookQuickSendType != null)
                {
                    return false;
                }
                else if (m_OffHookQuickSendType != null && obj.OffHookQuickSendType == null)
                {
                    return false;
                }
                else
                {
                    if (m_OffHookQuickSendType != null && obj.OffHookQuickSendType != null && !obj.OffHookQuickSendType.Equals(m_OffHookQuickSendType))
                    {
                        return false;
                    }
                }
                // ADD END 2012/02/16
                if (m_DisplayBalance == null && obj.DisplayBalance != null)
                {
                    return false;
                }
                else if (m_DisplayBalance != null && obj.DisplayBalance == null)
                {
                    return false;
                }
                else
                {
                    if (m_DisplayBalance != null && obj.DisplayBalance != null && !obj.DisplayBalance.Equals(m_DisplayBalance))
                    {
                        return false;
                    }
                }
                if (m_DisplayBalanceType == null && obj.DisplayBalanceType != null)
                {
                    return false;
                }
                else if (m_DisplayBalanceType != null && obj.DisplayBalanceType == null)
                {
                    return false;
                }
                else
                {
                    if (m_DisplayBalanceType != null && obj.DisplayBalanceType != null && !obj.DisplayBalanceType.Equals(m_DisplayBalanceType))
                    {
                        return false;
                    }
                }
                // ADD START 2012/11/05 キーワードAC対応
                if (m_AccountMapNotifyTiming == null && obj.AccountMapNotifyTiming != null)
                {
                    return false;
                }
                else if (m_AccountMapNotifyTiming != null && obj.AccountMapNotifyTiming == null)
                {
                    return false;
                }
                else
                {
                    // AccountMapNotifyTiming is compared by calling its own Equals, so the result
                    // depends on that class's comparison.
                    if (m_AccountMapNotifyTiming != null && obj.AccountMapNotifyTiming != null && !obj.AccountMapNotifyTiming.Equals(m_AccountMapNotifyTiming))
                    {
                        return false;
                    }
                }
                // ADD END 2012/11/05 キーワードAC対応
            return true;
            }
            return false;
        }

        /// <summary>
        /// JobDelete
        /// </summary>
        public JobDelete JobDelete
        {
            get { return m_JobDelete; }
            // This setter and the AccountMapNotifyTiming setter store the object as given; only
            // Clone makes an independent copy.
            set { m_JobDelete = value; }
        }

        /// <summary>
        /// LimitType
        /// </summary>
        public string LimitType
        {
            get { return m_LimitType; }
            set { m_LimitType = value; }
        }

        // ADD START 2012/02/16
        /// <summary>
        /// OffHookQuickSendType
        /// </summary>
        public string OffHookQuickSendType
        {
            get { return m_OffHookQuickSendType; }
            set { m_OffHookQuickSendType = value; }
        }
        // ADD END 2012/02/16

        /// <summary>
        /// DisplayBalance
        /// </summary>
        public string DisplayBalance
        {
            get { return m_DisplayBalance; }
            set { m_DisplayBalance = value; }
        }

        /// <summary>
        /// DisplayBalanceType
        /// </summary>
        public string DisplayBalanceType
        {
            get { return m_DisplayBalanceType; }
            set { m_DisplayBalanceType = value; }
        }

        // ADD START 2012/11/05 キーワードAC対応
        /// <summary>
        /// AccountMapNotifyTiming
        /// </summary>
        public AccountMapNotifyTiming AccountMapNotifyTiming
        {
            get { return m_AccountMapNotifyTiming; }
            set { m_AccountMapNotifyTiming = value; }
        }
        // ADD END 2012/11/05 キーワードAC対応

        #endregion
    }
}
