/*
 * Holds a primary and a secondary address as strings, with Clone to copy both and Equals to
 * compare them.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS
{
	/// <summary>
	/// Webコンテンツサーバ情報
	/// </summary>
	public class WebContentsServerTesting
	{
		// プライマリアドレス
		private string m_PrimaryAddress;
		// セカンダリアドレス
		private string m_SecondaryAddress;

		/// <summary>
		/// 接続テスト実施要求データのWebContentsServerTestingクラスインスタンスを生成します。 */
		/// </summary>
		public WebContentsServerTesting()
		{
		}

		/// <summary>
		/// ディープコピー用関数
		/// </summary>
		/// <returns>コピー先のWebContentsServerTestingインスタンス</returns>
		public WebContentsServerTesting Clone()
		{
			WebContentsServerTesting ret = new WebContentsServerTesting();

			// Both addresses are copied, including a null secondary when only the primary is set.
			ret.PrimaryAddress = this.m_PrimaryAddress;
			ret.SecondaryAddress = this.m_SecondaryAddress;

			return ret;
		}

		/// <summary>
		/// 比較関数
		/// </summary>
		/// <param name="obj">比較対象のWebContentsServerTestingインスタンス</param>
		/// <returns>引数で指定したWebContentsServerTestingインスタンスが同一のとき true 異なるとき false</returns>
		public bool Equals(WebContentsServerTesting obj)
		{
			// A null argument gives false; the primary address is compared first, and the
			// secondary only if the primary matched.
			if (null != obj)
			{
				if (null == this.m_PrimaryAddress && null != obj.PrimaryAddress || null != this.m_PrimaryAddress && null == obj.PrimaryAddress)
				{
					return false;
				}
				if (null != this.m_PrimaryAddress && null != obj.PrimaryAddress && !obj.PrimaryAddress.Equals(this.m_PrimaryAddress))
				{
					return false;
				}
				// A missing secondary address on one side only makes the two records differ, even
				// if the primary addresses match.
				if (null == this.m_SecondaryAddress && null != obj.SecondaryAddress || null != this.m_SecondaryAddress && null == obj.SecondaryAddress)
				{
					return false;
				}
				// Addresses are compared as exact, case-sensitive text, so a host written in
				// different case counts as a different address.
				if (null != this.m_SecondaryAddress && null != obj.SecondaryAddress && !obj.SecondaryAddress.Equals(this.m_SecondaryAddress))
				{
					return false;
				}

				return true;
			}
			return false;
		}

		/// <summary>
		/// プライマリアドレス の Getter/Setter /// プライマリアドレス
		/// </summary>
		public string PrimaryAddress
		{
			get
			{
				return this.m_PrimaryAddress;
			}
			set
			{
				this.m_PrimaryAddress = value;
			}
		}
		/// <summary>
		/// セカンダリアドレス の Getter/Setter /// セカンダリアドレス
		/// </summary>
		public string SecondaryAddress
		{
			get
			{
				return this.m_SecondaryAddress;
			}
			set
			{
				this.m_SecondaryAddress = value;
			}
		}

	}
}
