using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS;
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
{
	/// <summary>
	/// ジョブ情報と履歴クラス
	/// </summary>
	public  class JobLog 
	{
		#region メンバ変数

		/// <summary>
		/// Both members start null and stay null unless they are assigned, so consumers must check
		/// for null before use.
		/// </summary>
		private OpenAPIProtocolSetting m_OpenAPIProtocolSetting = null;
		private NearFullSetting m_NearFullSetting = null;
	
		#endregion

		#region メソッド群

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public JobLog()
		{
			m_OpenAPIProtocolSetting = null;
			m_NearFullSetting = null;
		}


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
