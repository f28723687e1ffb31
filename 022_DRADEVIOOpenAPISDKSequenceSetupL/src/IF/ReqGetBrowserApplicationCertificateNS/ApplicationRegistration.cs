/*
 * Holds two strings, ID and No, for a browser application registration, with Clone to copy them
 * and Equals to compare them field by field.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetBrowserApplicationCertificateNS
{
	/// <summary>
	/// ブラウザアプリケーション登録Noの指定
	/// </summary>
	public class ApplicationRegistration
	{
		/// <summary>
		/// No constructor argument fills this field; it is set only through the ID property and is
		/// compared before No in Equals.
		/// </summary>
		private string m_ID;
		// ブラウザアプリケーション登録Noの指定
		private string m_No;

		/// <summary>
		/// ブラウザアプリケーション証明書取得要求データのApplicationRegistrationクラスインスタンスを生成します。 */
		/// </summary>
		public ApplicationRegistration()
		{
		}

		/// <summary>
		/// ディープコピー用関数
		/// </summary>
		/// <returns>コピー先のApplicationRegistrationインスタンス</returns>
		public ApplicationRegistration Clone()
		{
			ApplicationRegistration ret = new ApplicationRegistration();

			// Both strings are carried over, so the copy keeps whatever was set through the
			// properties.
			ret.ID = this.m_ID;
			ret.No = this.m_No;

			return ret;
		}

		/// <summary>
		/// 比較関数
		/// </summary>
		/// <param name="obj">比較対象のApplicationRegistrationインスタンス</param>
		/// <returns>引数で指定したApplicationRegistrationインスタンスが同一のとき true 異なるとき false</returns>
		public bool Equals(ApplicationRegistration obj)
		{
			// A null argument gives false; otherwise ID and No must each be both null or equal as
			// exact, case-sensitive text.
			if (null != obj)
			{
				if (null == this.m_ID && null != obj.ID || null != this.m_ID && null == obj.ID)
				{
					return false;
				}
				if (null != this.m_ID && null != obj.ID && !obj.ID.Equals(this.m_ID))
				{
					return false;
				}
				if (null == this.m_No && null != obj.No || null != this.m_No && null == obj.No)
				{
					return false;
				}
				if (null != this.m_No && null != obj.No && !obj.No.Equals(this.m_No))
				{
					return false;
				}

				return true;
			}
			return false;
		}

		/// <summary>
		/// 属性ID の Getter/Setter ※XMLの属性はID
		/// </summary>
		public string ID
		{
			get
			{
				return this.m_ID;
			}
			set
			{
				this.m_ID = value;
			}
		}
		/// <summary>
		/// No の Getter/Setter /// ブラウザアプリケーション登録Noの指定
		/// </summary>
		public string No
		{
			get
			{
				return this.m_No;
			}
			set
			{
				this.m_No = value;
			}
		}

	}
}
