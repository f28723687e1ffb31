/*
 * Wraps one string setting for account map notification timing, with a copy and a null-aware
 * comparison.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS
{
	//アカウントマップ通知タイミング
	//Account map notification timing
	public class AccountMapNotifyTiming
	{

		//通知タイミング
		//Notification timing
		private string m_FaxAccountMapNotifyTiming;

		public AccountMapNotifyTiming()
		{
		}

		//アカウントマップ通知タイミング
		//Account map notification timing
		public AccountMapNotifyTiming Clone()
		{
			AccountMapNotifyTiming t = new AccountMapNotifyTiming();
			// Strings are immutable, so assigning the reference is enough for an independent copy.
			t.FaxAccountMapNotifyTiming = this.m_FaxAccountMapNotifyTiming;
			return t;
		}

		//アカウントマップ通知タイミング
		//Account map notification timing
		public bool Equals(AccountMapNotifyTiming obj)
		{
			// A null argument is never equal, even to an object whose setting is null.
			if (null != obj)
			{

				//通知タイミング
				//Notification timing
				if (null == this.m_FaxAccountMapNotifyTiming && null != obj.FaxAccountMapNotifyTiming ||
					null != this.m_FaxAccountMapNotifyTiming && null == obj.FaxAccountMapNotifyTiming)
				{
					// One value is null and the other is not; two nulls count as equal.
					return false;
				}
				if (null != this.m_FaxAccountMapNotifyTiming && null != obj.FaxAccountMapNotifyTiming)
				{
					// String.Equals here is ordinal and case-sensitive, so values differing only
					// in case do not match.
					if (!obj.FaxAccountMapNotifyTiming.Equals(this.m_FaxAccountMapNotifyTiming))
					{
						return false;
					}
				}
				return true;
			}
			return false;
		}

		//通知タイミング
		//Notification timing
		public string FaxAccountMapNotifyTiming
		{
			set { this.m_FaxAccountMapNotifyTiming = value; }
			get { return this.m_FaxAccountMapNotifyTiming; }
		}
	}
}
