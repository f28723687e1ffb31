using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.BrowserSettingNS
{
	//ブラウザー設定のデータを保持するクラス
	//Class to hold browser setting data
	public class BrowserSetting
	{
		//ローカルアクセス機能を使用するかどうかの設定
		//Setting whether to use local access function
		private string m_LocalAccess;

		/// <summary>
		/// LocalAccess starts as null, and it is kept as raw text rather than a flag.
		/// </summary>
		public BrowserSetting()
		{
		}

		//ブラウザー設定のデータを保持するクラス
		//Class to hold browser setting data
		public BrowserSetting Clone()
		{
			BrowserSetting t = new BrowserSetting();
			// A single immutable string means this copy is fully independent.
			t.LocalAccess = this.m_LocalAccess;
			return t;
		}

		//ブラウザー設定のデータを保持するクラス
		//Class to hold browser setting data
		public bool Equals(BrowserSetting obj)
		{
			// A null argument gives false. Null on one side only gives false.
			if (null != obj)
			{

				//ローカルアクセス機能を使用するかどうかの設定
				//Setting whether to use local access function
				if (null == this.m_LocalAccess && null != obj.LocalAccess ||
					null != this.m_LocalAccess && null == obj.LocalAccess)
				{
					return false;
				}
				if (null != this.m_LocalAccess && null != obj.LocalAccess)
				{
					if (!obj.LocalAccess.Equals(this.m_LocalAccess))
					{
						return false;
					}
				}
				return true;
			}
			return false;
		}

		//ローカルアクセス機能を使用するかどうかの設定
		//Setting whether to use local access function
		public string LocalAccess
		{
			set { this.m_LocalAccess = value; }
			get { return this.m_LocalAccess; }
		}
	}
}
