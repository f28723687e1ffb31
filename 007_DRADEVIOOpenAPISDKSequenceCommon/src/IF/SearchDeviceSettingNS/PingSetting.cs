/*
 * Settings for a ping-based search, holding a start and an end IP address as strings, with a copy
 * method and a field-by-field comparison.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceSettingNS
{
	/// <summary>
	/// PingSetting

	/// </summary>
	[Serializable()]
	public class PingSetting
	{
		private System.String m_StartIPAddress;

		private System.String m_EndIPAddress;

		/// <summary>
		/// クラスのインスタンスを初期化する。
		/// </summary>
		public PingSetting()
		{
		}

		/// <summary>
		/// インスタンスの複製を取得する。
		/// </summary>
		/// <returns>インスタンスの複製</returns>
		public PingSetting Clone()
		{
			PingSetting newValue = new PingSetting();

			newValue.StartIPAddress = this.m_StartIPAddress;

			newValue.EndIPAddress = this.m_EndIPAddress;

			return newValue;
		}

		/// <summary>
		/// 対象インスタンスと等しいかを比較する。
		/// </summary>
		/// <param name="obj">比較するインスタンス</param>
		/// <returns>等しければ true、異なれば false</returns>
		public bool Equals(PingSetting obj)
		{
			if (obj != null)
			{
				// フィールド値の比較：StartIPAddress
				if ((this.m_StartIPAddress == null && obj.StartIPAddress != null) || 
					(this.m_StartIPAddress != null && obj.StartIPAddress == null))
				{
					return false;
				}
				if (this.m_StartIPAddress != null && obj.StartIPAddress != null && !obj.StartIPAddress.Equals(this.m_StartIPAddress))
				{
					return false;
				}

				// フィールド値の比較：EndIPAddress
				if ((this.m_EndIPAddress == null && obj.EndIPAddress != null) || 
					(this.m_EndIPAddress != null && obj.EndIPAddress == null))
				{
					return false;
				}
				if (this.m_EndIPAddress != null && obj.EndIPAddress != null && !obj.EndIPAddress.Equals(this.m_EndIPAddress))
				{
					return false;
				}

				return true;
			}
			
			return false;
		}

		/// <summary>
		/// 開始IPアドレス

		/// </summary>
		public System.String StartIPAddress
		{
			get
			{
				return m_StartIPAddress;
			}
			set
			{
				m_StartIPAddress = value;
			}
		}

		/// <summary>
		/// 終了IPアドレス

		/// </summary>
		public System.String EndIPAddress
		{
			get
			{
				return m_EndIPAddress;
			}
			set
			{
				m_EndIPAddress = value;
			}
		}
	}
}
