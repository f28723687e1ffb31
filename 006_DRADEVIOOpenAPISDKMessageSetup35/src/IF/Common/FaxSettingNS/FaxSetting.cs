using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FaxSettingNS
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
		/// FaxSettingのデータをコピーして返します。
		/// </summary>
		/// <returns>FaxSettingのデータのクローン</returns>
		public FaxSetting Clone()
		{
			// Both box fields are plain strings, so copying the references gives an independent
			// clone.
			FaxSetting c = new FaxSetting();

			c.PollingSendBox = m_PollingSendBox;
			c.BulletinBoardBox = m_BulletinBoardBox;

			return(c);
		}

		/// <summary>
		/// FaxSettingのデータを比較します。
		/// </summary>
		/// <param name="obj">比較対象となるFaxSettingのインスタンス</param>
		/// <returns>比較結果(True:等しい,False:等しくない)</returns>
		public bool Equals(FaxSetting obj)
		{
			if (obj != null)
			{
				// PollingSendBox is compared before BulletinBoardBox; a null on only one side
				// makes the settings unequal.
				if (m_PollingSendBox == null && obj.PollingSendBox != null || m_PollingSendBox != null && obj.PollingSendBox == null)
				{
					return(false);
				}
				if (m_PollingSendBox != null && obj.PollingSendBox != null)
				{
					if (!obj.PollingSendBox.Equals(m_PollingSendBox))
					{
						return(false);
					}
				}
				if (m_BulletinBoardBox == null && obj.BulletinBoardBox != null || m_BulletinBoardBox != null && obj.BulletinBoardBox == null)
				{
					return(false);
				}
				if (m_BulletinBoardBox != null && obj.BulletinBoardBox != null)
				{
					if (!obj.BulletinBoardBox.Equals(m_BulletinBoardBox))
					{
						return(false);
					}
				}
				return(true);
			}
			else
			{
				return(false);
			}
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
