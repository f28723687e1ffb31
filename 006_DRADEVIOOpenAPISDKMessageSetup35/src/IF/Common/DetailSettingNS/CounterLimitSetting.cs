/*
 * Holds one counter-limit setting group as five nullable members: two nested setting objects
 * (JobDelete and AccountMapNotifyTiming) and three strings, each exposed through a plain get/set
 * property. Clone builds a new instance member by member. It calls the nested objects' own Clone
 * and reuses the immutable string references. Equals walks the same five members in the same order
 * and returns false at the first difference. Neither method needs a prior call, and two freshly
 * constructed instances compare equal because every member is null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS
{
        public class CounterLimitSetting
        {
            //制限超過時のジョブ処理状態を解除する
            private JobDelete m_JobDelete;
            //課金方法設定（Cの内容でMFP の画面に表示される課金残高を算出する）
            private string m_LimitType;
            //設備管理 > カウンター制限管理機能設定の「設備課金使用時に残高を画面に表示する」の設定値
            private string m_DisplayBalance;
            //設備管理 > カウンター制限管理機能設定の「設備課金使用時 - パネル上に残高を表示する対象」の設定値
            private string m_DisplayBalanceType;
            //アカウント連携方式動作契機
            private AccountMapNotifyTiming m_AccountMapNotifyTiming;

            /// <summary>
            /// The two nested members are set to null and the three strings keep the reference
            /// default, also null, so every member starts unset.
            /// </summary>
            public CounterLimitSetting()
	        {
		        m_JobDelete = null;
		        m_AccountMapNotifyTiming = null;
	        }

            /// <summary>
            /// Copy this object
            /// </summary>
            /// <returns>A new CounterLimitSetting object which is the exact copy of this object</returns>
            public CounterLimitSetting Clone()
            {
                CounterLimitSetting result = new CounterLimitSetting();
                // A null JobDelete stays null in the copy rather than becoming an empty object, so
                // comparing the original with the copy still sees null on both sides.
                if(this.m_JobDelete != null)
                {
                    result.JobDelete = this.m_JobDelete.Clone();
                }
                // .NET strings are immutable, so sharing the same reference gives the copy an
                // independent value without copying characters.
                result.LimitType = this.m_LimitType;
                result.DisplayBalance = this.m_DisplayBalance;
                result.DisplayBalanceType = this.m_DisplayBalanceType;
                if(this.m_AccountMapNotifyTiming != null)
                {
                    result.AccountMapNotifyTiming = this.m_AccountMapNotifyTiming.Clone();
                }
                return result;
            }

            /// <summary>
            /// Compare two objects to see if their contents are equal or not
            /// </summary>
            /// <param name="obj">object to be checked for equal</param>
            /// <returns>true or false</returns>
            public bool Equals(CounterLimitSetting obj)
            {
                // A null argument yields false. This overload takes the typed parameter, so it is
                // chosen only when the argument's static type is CounterLimitSetting; through an
                // object-typed argument Object.Equals applies instead.
                if(obj != null)
                {
                // Exactly one side null counts as a difference, while both null counts as a match,
                // so the following block runs only when both values exist.
                if (null == m_JobDelete && null != obj.JobDelete
                    || null != m_JobDelete && null == obj.JobDelete)
                {
                    return false;
                }
                if(null != m_JobDelete && null != obj.JobDelete)
                {
                    // The comparison is delegated to the argument's nested object, so the result
                    // rests on JobDelete's own Equals.
                    if (!obj.JobDelete.Equals(this.m_JobDelete))
                    {
                        return false;
                    }
                }

                if (null == m_LimitType && null != obj.LimitType
                    || null != m_LimitType && null == obj.LimitType)
                {
                    return false;
                }
                if (null != m_LimitType && null != obj.LimitType)
                {
                    // string.Equals compares ordinally and case-sensitively: "1" and "01" differ,
                    // and an empty string never matches null because the presence check above
                    // already rejects that pair.
                    if (!obj.LimitType.Equals(this.m_LimitType))
                    {
                        return false;
                    }
                }

                if (null == m_DisplayBalance && null != obj.DisplayBalance
                    || null != m_DisplayBalance && null == obj.DisplayBalance)
                {
                    return false;
                }
                if (null != m_DisplayBalance && null != obj.DisplayBalance)
                {
                    if (!obj.DisplayBalance.Equals(this.m_DisplayBalance))
                    {
                        return false;
                    }
                }

                if (null == m_DisplayBalanceType && null != obj.DisplayBalanceType
                    || null != m_DisplayBalanceType && null == obj.DisplayBalanceType)
                {
                    return false;
                }
                if (null != m_DisplayBalanceType && null != obj.DisplayBalanceType)
                {
                    if (!obj.DisplayBalanceType.Equals(this.m_DisplayBalanceType))
                    {
                        return false;
                    }
                }

                if (null == m_AccountMapNotifyTiming && null != obj.AccountMapNotifyTiming
                    || null != m_AccountMapNotifyTiming && null == obj.AccountMapNotifyTiming)
                {
                    return false;
                }
                if(null != m_AccountMapNotifyTiming && null != obj.AccountMapNotifyTiming)
                {
                    if (!obj.AccountMapNotifyTiming.Equals(this.m_AccountMapNotifyTiming))
                    {
                        return false;
                    }
                }

                // Reached only when all five members were both null or both present and equal.
                return true;
                }
                else
                {
                    return false;
                }
            }


            /// <summary>
            /// 制限超過時のジョブ処理状態を解除する
            /// </summary>
            public JobDelete JobDelete
            {
                get { return m_JobDelete; }
                // The setter stores the caller's object itself, so later changes made through that
                // reference appear here; Clone gives a detached instance.
                set { m_JobDelete = value; }
            }

            /// <summary>
            /// 課金方法設定（Cの内容でMFP の画面に表示される課金残高を算出する）
            /// </summary>
            public string LimitType
            {
                get { return m_LimitType; }
                set { m_LimitType = value; }
            }

            /// <summary>
            /// 設備管理 > カウンター制限管理機能設定の「設備課金使用時に残高を画面に表示する」の設定値
            /// </summary>
            public string DisplayBalance
            {
                get { return m_DisplayBalance; }
                set { m_DisplayBalance = value; }
            }

            /// <summary>
            /// 設備管理 > カウンター制限管理機能設定の「設備課金使用時 - パネル上に残高を表示する対象」の設定値
            /// </summary>
            public string DisplayBalanceType
            {
                get { return m_DisplayBalanceType; }
                set { m_DisplayBalanceType = value; }
            }

            /// <summary>
            /// アカウント連携方式動作契機
            /// </summary>
            public AccountMapNotifyTiming AccountMapNotifyTiming
            {
                get { return m_AccountMapNotifyTiming; }
                // Assigning null marks this member absent, which Clone then skips and Equals
                // treats as matching only another null.
                set { m_AccountMapNotifyTiming = value; }
            }
        }
}
