using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS
{
	//ジョブ管理：ジョブ詳細：メモリバッファーフル接近警告の設定をあらわすクラス
	//Class to express setting of near memory buffer full warning in job management: job detail
	public class NearFullSetting
	{

		//表示する（true,false）
		//Display (true, false)
		private string m_Enable;

		/// <summary>
		/// Enable starts as null, which is a third state alongside the two text values.
		/// </summary>
		public NearFullSetting()
		{
		}

		//ジョブ管理：ジョブ詳細：メモリバッファーフル接近警告の設定をあらわすクラス
		//Class to express setting of near memory buffer full warning in job management: job detail
		public NearFullSetting Clone()
		{
			NearFullSetting t = new NearFullSetting();
			// The text value is carried over unparsed. "True" and "true" stay different strings.
			t.Enable = this.m_Enable;
			return t;
		}

		//ジョブ管理：ジョブ詳細：メモリバッファーフル接近警告の設定をあらわすクラス
		//Class to express setting of near memory buffer full warning in job management: job detail
		public bool Equals(NearFullSetting obj)
		{
			// The comparison is ordinal, so a null Enable and an empty one are not equal.
			if (null != obj)
			{

				//表示する（true,false）
				//Display (true, false)
				if (null == this.m_Enable && null != obj.Enable ||
					null != this.m_Enable && null == obj.Enable)
				{
					return false;
				}
				if (null != this.m_Enable && null != obj.Enable)
				{
					if (!obj.Enable.Equals(this.m_Enable))
					{
						return false;
					}
				}
				return true;
			}
			return false;
		}

		//表示する（true,false）
		//Display (true, false)
		public string Enable
		{
			set { this.m_Enable = value; }
			get { return this.m_Enable; }
		}
	}
}
