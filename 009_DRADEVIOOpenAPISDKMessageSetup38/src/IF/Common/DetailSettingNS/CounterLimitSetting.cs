/*
 * Groups the counter limit settings into one holder. It has a JobDelete object for clearing job
 * state when a limit is exceeded, three strings for the billing method and balance display, and an
 * AccountMapNotifyTiming object. Each property only reads or writes its field, with no checks and
 * no copying. A caller that changes an object got from JobDelete or AccountMapNotifyTiming
 * therefore changes the one held here.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS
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
            /// Only the two object-valued fields are set to null here. The three strings keep their
            /// default, which is also null, so a new instance has every setting absent.
            /// </summary>
            public CounterLimitSetting()
	        {
		        m_JobDelete = null;
		        m_AccountMapNotifyTiming = null;
	        }


            /// <summary>
            /// 制限超過時のジョブ処理状態を解除する
            /// </summary>
            public JobDelete JobDelete
            {
                get { return m_JobDelete; }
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
                set { m_AccountMapNotifyTiming = value; }
            }
        }
}
