/*
 * Groups two optional sub-settings for job information and history: an OpenAPI protocol setting
 * and a near-full setting, either of which may be null. Clone copies each present child through
 * that child's own Clone and leaves absent ones null. Equals walks the same two children in the
 * same order using their Equals methods, stopping at the first mismatch. A null child therefore
 * counts as equal only to another null child.
 */
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS;
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS
{
	/// <summary>
	/// ジョブ情報と履歴クラス
	/// </summary>
	public  class JobLog 
	{
		#region メンバ変数

		private OpenAPIProtocolSetting m_OpenAPIProtocolSetting = null;
		private NearFullSetting m_NearFullSetting = null;
	
		#endregion

		#region メソッド群

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public JobLog()
		{
			// The field initializers already set both to null, so a new instance starts with both
			// children absent until they are assigned.
			m_OpenAPIProtocolSetting = null;
			m_NearFullSetting = null;
		}

		#region Clone

		/// <summary>
		/// クローン作成処理 
		/// </summary>
		/// <remarks>
		/// 本インスタンスのクローンを作成し返却する。
		/// </remarks>
		/// <returns>本インスタンスのクローン</returns>
		public JobLog Clone()
		{
			JobLog c = new JobLog();
			// A null child is skipped rather than cloned, so the copy keeps the same pattern of
			// absent and present children.
			if( m_OpenAPIProtocolSetting != null )
			{
				c.OpenAPIProtocolSetting = m_OpenAPIProtocolSetting.Clone();
			}
			if( m_NearFullSetting != null )
			{
				c.NearFullSetting = m_NearFullSetting.Clone();
			}
			return c;
		}

		#endregion

		#region Equals

		/// <summary>
		/// 比較処理 
		/// </summary>
		/// <remarks>
		/// 本インスタンスと引数が内容が等しいかを比較する。
		/// </remarks>
		/// <param name="obj">比較対象のインスタンス</param>
		/// <returns>比較結果</returns>
		public bool Equals(JobLog obj)
		{
			if( obj != null )
			{
				// Exactly one side null is a mismatch; both null skips the value check that
				// follows.
				if( m_OpenAPIProtocolSetting == null && obj.OpenAPIProtocolSetting != null || m_OpenAPIProtocolSetting != null && obj.OpenAPIProtocolSetting == null )
				{
					return false;
				}
				// Reached for a value check only when both children are non-null; the result is
				// decided by that child type's Equals, called on the argument's child.
				if( m_OpenAPIProtocolSetting != null && obj.OpenAPIProtocolSetting != null && !obj.OpenAPIProtocolSetting.Equals(m_OpenAPIProtocolSetting) )
				{
					return false;
				}
				if( m_NearFullSetting == null && obj.NearFullSetting != null || m_NearFullSetting != null && obj.NearFullSetting == null )
				{
					return false;
				}
				if( m_NearFullSetting != null && obj.NearFullSetting != null && !obj.NearFullSetting.Equals(m_NearFullSetting) )
				{
					return false;
				}
				return true;
			}
			// A null argument always compares unequal.
			return false;
		}

		#endregion

		#endregion

		#region プロパティ

		/// <summary>
		/// OpenAPIプロトコル設定
		/// </summary>
		/// <remarks>
		/// OpenAPIプロトコル設定
		/// </remarks>
		/// <value>OpenAPIプロトコル設定
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public OpenAPIProtocolSetting OpenAPIProtocolSetting
		{
			get { return m_OpenAPIProtocolSetting; }
			set { m_OpenAPIProtocolSetting = value; }
		}
		/// <summary>
		/// NearFull情報取得設定
		/// </summary>
		/// <remarks>
		/// NearFull情報取得設定
		/// </remarks>
		/// <value>NearFull情報取得設定
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public NearFullSetting NearFullSetting
		{
			get { return m_NearFullSetting; }
			set { m_NearFullSetting = value; }
		}
		#endregion
	}
}
