/*
 * Holds two string settings, JobExecution and AddressTab, with a Clone that copies both and a
 * member-by-member Equals that treats null on both sides as a match.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS
{
	using System;

		/// <summary>
		/// アドレス省略文字数/宛先表省略文字数設定クラス
		/// </summary>
	public class AddressOmitSetting
	{
				/// <summary>
				/// ジョブログ
				/// </summary>
		private string m_JobExecution;

				/// <summary>
				/// アドレス帳
				/// </summary>
		private string m_AddressTab;


				/// <summary>
				/// コンストラクタ
				/// </summary>
		public AddressOmitSetting()
		{
		}


				/// <summary>
				/// クローンを作成する
				/// </summary>
				/// <returns>クローンオブジェクト</returns>
		public AddressOmitSetting Clone()
		{
			AddressOmitSetting obj = new AddressOmitSetting();
			// Copying the references makes a full copy here, since both members are immutable
			// strings.
			obj.JobExecution				= m_JobExecution;
			obj.AddressTab				= m_AddressTab;
			return obj;
		}


				/// <summary>
				/// オブジェクトの比較を行う。
				/// </summary>
				/// <param name="obj">比較対象のオブジェクト</param>
				/// <returns>同じ内容ならtrue</returns>
		public bool Equals(AddressOmitSetting obj)
		{
			if(obj != null)
			{
				// Null on exactly one side returns false; for example, JobExecution null here but
				// set in obj ends the check before AddressTab is compared.
				if((m_JobExecution == null && obj.JobExecution != null) || (m_JobExecution != null && obj.JobExecution == null))
				{
					return false;
				}
				if(m_JobExecution != null && obj.JobExecution != null)
				{
					if(!obj.JobExecution.Equals(m_JobExecution))
					{
						return false;
					}
				}
				if((m_AddressTab == null && obj.AddressTab != null) || (m_AddressTab != null && obj.AddressTab == null))
				{
					return false;
				}
				if(m_AddressTab != null && obj.AddressTab != null)
				{
					// String.Equals is ordinal and case-sensitive, so any difference in text,
					// spacing or case makes the objects unequal.
					if(!obj.AddressTab.Equals(m_AddressTab))
					{
						return false;
					}
				}
				return true;
			}
			else
			{
				return false;
			}
		}


				/// <summary>
				/// JobExecution プロパティへのアクセスを提供します。
				/// </summary>
		public string JobExecution
		{
			// No range or format check is made; any string, or null, is stored.
			get{ return m_JobExecution; }
			set{ m_JobExecution = value; }
		}


				/// <summary>
				/// AddressTab プロパティへのアクセスを提供します。
				/// </summary>
		public string AddressTab
		{
			get{ return m_AddressTab; }
			set{ m_AddressTab = value; }
		}


	}	// AddressOmitSetting クラスの定義の終了
}	// DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS 名前空間の終了
