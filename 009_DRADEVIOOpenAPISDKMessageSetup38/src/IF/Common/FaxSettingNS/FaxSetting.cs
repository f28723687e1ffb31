using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FaxSettingNS
{
	/// <summary>
	/// FaxSettingの定義を行うクラスです。
	/// </summary>
	public class FaxSetting
	{
		private string m_PollingSendBox;			// 属性名		:	status				*属性存在	:	必須
													// 項目名		:	PollingSendBox		*項目存在	:	必須
													// 項目説明	:	

		private string m_BulletinBoardBox;			// 属性名		:	status				*属性存在	:	必須
													// 項目名		:	BulletinBoardBox	*項目存在	:	必須
													// 項目説明	:	

		/// <summary>
		/// コンストラクタです。
		/// </summary>

		public FaxSetting()
		{
		}

		/// <summary>
		/// PollingSendBoxのプロパティです。
		/// </summary>
		///		<remarks>
		///		<para>
		///		属性名：PollingSendBox
		///		</para>
		///		<para>
		///		必須/オプション属性：必須
		///		</para>
		///		<para>
		///		値域:PersonalBox,GroupBox,PublicBox
		///		</para>
		///		</remarks>
		public string PollingSendBox
		{
			get
			{
				return m_PollingSendBox;
			}

			set
			{
				m_PollingSendBox = value;
			}
		}
		
		/// <summary>
		/// BulletinBoardBoxのプロパティです。
		/// </summary>
		///		<remarks>
		///		<para>
		///		属性名：BulletinBoardBox
		///		</para>
		///		<para>
		///		必須/オプション属性：必須
		///		</para>
		///		<para>
		///		値域:PersonalBox,GroupBox,PublicBox
		///		</para>
		///		</remarks>
		public string BulletinBoardBox
		{
			get
			{
				return m_BulletinBoardBox;
			}

			set
			{
				m_BulletinBoardBox = value;
			}
		}
	}
}
