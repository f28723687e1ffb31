/*
 * Holds a user name and password pair as plain strings, with Clone to copy the pair and Equals to
 * compare both fields under the same rules.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceLoginSettingNS
{
	/// <summary>
	/// ユーザ情報（ログインユーザ情報、権限昇格時利用ユーザ情報）
	/// </summary>
	public class OperatorInfo
	{
		// ユーザ名
		private string m_UserName;
		// ユーザパスワード
		private string m_UserPassword;

		/// <summary>
		/// OperatorInfo のConstructor
		/// </summary>
		public OperatorInfo()
		{
		}

		/// <summary>
		/// OperatorInfo のConstructor。指定した初期化用の値を指定して初期化を行う場合。
		/// </summary>
		public OperatorInfo(string userName, string userPassword)
		{
			// Both values are stored as given, including null; neither is checked.
			this.m_UserName = userName;
			this.m_UserPassword = userPassword;
		}

		/// <summary>
		/// Cloneメソッド
		/// </summary>
		/// <returns>OperatorInfoインスタンス</returns>
		public OperatorInfo Clone()
		{
			// The copy shares the two strings, which is enough because strings cannot be changed
			// in place.
			OperatorInfo ret = new OperatorInfo();

			ret.UserName = this.m_UserName;
			ret.UserPassword = this.m_UserPassword;

			return ret;
		}

		/// <summary>
		/// Equalsメソッド
		/// </summary>
		/// <param name="obj">比較対象のOperatorInfoインスタンス</param>
		/// <returns>引数で指定したOperatorInfoインスタンスが同一ならtrue、異なるならfalse</returns>
		public bool Equals(OperatorInfo obj)
		{
			// A null argument gives false. The name is compared first, then the password, each by
			// the same rule: two nulls are equal, one null means different, and otherwise the text
			// is compared ordinally and case-sensitively.
			if (null != obj)
			{
				if (null == this.m_UserName && null != obj.UserName || null != this.m_UserName && null == obj.UserName)
				{
					return false;
				}
				if (null != this.m_UserName && null != obj.UserName && !obj.UserName.Equals(this.m_UserName))
				{
					return false;
				}
				if (null == this.m_UserPassword && null != obj.UserPassword || null != this.m_UserPassword && null == obj.UserPassword)
				{
					return false;
				}
				// The password takes part in equality, so two records with the same user name but
				// different passwords are not equal.
				if (null != this.m_UserPassword && null != obj.UserPassword && !obj.UserPassword.Equals(this.m_UserPassword))
				{
					return false;
				}

				return true;
			}
			return false;
		}

		/// <summary>
		/// UserName の Getter/Setter /// ユーザ名
		/// </summary>
		public string UserName
		{
			get
			{
				return this.m_UserName;
			}
			set
			{
				this.m_UserName = value;
			}
		}
		/// <summary>
		/// UserPassword の Getter/Setter /// ユーザパスワード
		/// </summary>
		public string UserPassword
		{
			get
			{
				return this.m_UserPassword;
			}
			set
			{
				this.m_UserPassword = value;
			}
		}

	}
}
