/*
 * Holds a single group number string that can be copied with Clone and compared with Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS
{
	/// <summary>
	/// アプリケーショングルーピング設定
	/// </summary>
	public class ApplicationGroupingSetting
	{
		// グループ番号
		private string m_GroupNo;

		/// <summary>
		/// ボックスアイコン削除要求データのApplicationGroupingSettingクラスインスタンスを生成します。 */
		/// </summary>
		public ApplicationGroupingSetting()
		{
		}

		/// <summary>
		/// Clone用関数
		/// </summary>
		/// <returns>クローンのApplicationGroupingSettingインスタンス</returns>
		public ApplicationGroupingSetting Clone()
		{
			ApplicationGroupingSetting ret = new ApplicationGroupingSetting();

			// The group number string is shared with the copy, which is enough since strings are
			// immutable.
			ret.GroupNo = this.m_GroupNo;

			return ret;
		}

		/// <summary>
		/// Equals用関数
		/// </summary>
		/// <param name="obj">比較対象のApplicationGroupingSettingインスタンス</param>
		/// <returns>引数で指定したApplicationGroupingSettingインスタンスが同一ならtrue、異なるならfalse</returns>
		public bool Equals(ApplicationGroupingSetting obj)
		{
			// A null argument gives false; otherwise the group numbers must both be null or match
			// as exact text, so "1" and "01" differ.
			if (null != obj)
			{
				if (null == this.m_GroupNo && null != obj.GroupNo || null != this.m_GroupNo && null == obj.GroupNo)
				{
					return false;
				}
				if (null != this.m_GroupNo && null != obj.GroupNo && !obj.GroupNo.Equals(this.m_GroupNo))
				{
					return false;
				}

				return true;
			}
			return false;
		}

		/// <summary>
		/// GroupNo の Getter/Setter /// グループ番号
		/// </summary>
		public string GroupNo
		{
			get
			{
				return this.m_GroupNo;
			}
			set
			{
				this.m_GroupNo = value;
			}
		}
	}
}
