using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS
{
	/// <summary>
	/// Definition of Addressinformation.<br />
	/// 
	/// 対象API： connect/admin/v2/connect<br />
	/// 
	/// 生成元： RFC3414対応＿DeviceSettingSDK_API概要リスト_ver03＿20130918.xlsx<br />
	/// 型名： swschedule.copy-nw1-device-settingsetlist.ReqSetAdminExecuteConnectDataModel.Addressinformation<br />
	/// バージョン： 3.0<br />
	/// 
	/// </summary>

	public partial class Addressinformation
	{

		//Definition of private members
		private HOST m_HOST;
		private URI m_URI;
		private string m_ProxySetting;

		/// <summary>
		/// Initialize instance<br />
		/// 
		/// </summary>
		public Addressinformation()
		{
			// Proxy setting stays null by default and is treated as absent in Equals.
			this.m_HOST = null;
			this.m_URI = null;
		}
		/// <summary>
		/// Deep copy<br />
		/// 
		/// </summary>
		/// <returns>Copied instance</returns>

		public Addressinformation Clone()
		{
			Addressinformation cp = new Addressinformation();
			if (this.m_HOST != null)
			{
				cp.HOST = this.m_HOST.Clone();
			}

			if (this.m_URI != null)
			{
				cp.URI = this.m_URI.Clone();
			}

			// Strings are shared, since they cannot be changed.
			cp.ProxySetting = this.m_ProxySetting;

			return cp;
		}

		/// <summary>
		/// comparison<br />
		/// 
		/// </summary>
		/// <param name="obj">IN<br />Parameter of comparison.<br /></param>
		/// <returns>Result of comparison</returns>
		/// <para><c>true</c> : Agreement.</para>
		/// <para><c>false</c> : Disagreement or parameter is null.</para>

		public bool Equals(Addressinformation obj)
		{
			if (obj != null)
			{
				Addressinformation temp = obj;

				//HOST
				if (this.m_HOST == null && temp.HOST != null)
				{
					return false;
				}
				if (this.m_HOST != null && temp.HOST == null)
				{
					return false;
				}
				if (this.m_HOST != null && temp.HOST != null)
				{
					if (!temp.HOST.Equals(this.m_HOST))
					{
						return false;
					}
				}
				//URI
				if (this.m_URI == null && temp.URI != null)
				{
					return false;
				}
				if (this.m_URI != null && temp.URI == null)
				{
					return false;
				}
				if (this.m_URI != null && temp.URI != null)
				{
					if (!temp.URI.Equals(this.m_URI))
					{
						return false;
					}
				}
				//ProxySetting
				if (this.m_ProxySetting == null && temp.ProxySetting != null)
				{
					return false;
				}
				if (this.m_ProxySetting != null && temp.ProxySetting == null)
				{
					return false;
				}
				if (this.m_ProxySetting != null && temp.ProxySetting != null)
				{
					// The string comparison is ordinal and case-sensitive, so values differing
					// only in case do not match.
					if (!temp.ProxySetting.Equals(this.m_ProxySetting))
					{
						return false;
					}
				}

				return true;
			}

			return false;

		}

		/// <summary>
		/// constraints:<br />
		/// 必須:true<br />
		/// </summary>

		public HOST HOST
		{
			get
			{
				return this.m_HOST;
			}
			set
			{
				this.m_HOST = value;
			}
		}
		/// <summary>
		/// constraints:<br />
		/// 必須:true<br />
		/// </summary>

		public URI URI
		{
			get
			{
				return this.m_URI;
			}
			set
			{
				this.m_URI = value;
			}
		}
		/// <summary>
		/// constraints:<br />
		/// 必須:false<br />
		/// </summary>

		public string ProxySetting
		{
			get
			{
				return this.m_ProxySetting;
			}
			set
			{
				this.m_ProxySetting = value;
			}
		}
	}
}
