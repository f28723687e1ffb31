using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DetailSettingNS
{
	/// <summary>
	/// プルプリントイベント通知クラス
	/// </summary>
	public  class PullPrintEventSetting 
	{
		#region メンバ変数

		/// <summary>
		/// Each event flag is a string, so comparison is by its text and not by a parsed flag
		/// value.
		/// </summary>
		private string m_DataReceiveStart;
		private string m_DataReceiveEnd;
		private string m_StartPrint;
		private string m_JobComplete;
	
		#endregion

		#region メソッド群

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public PullPrintEventSetting()
		{
				
		}

		#region Clone

		/// <summary>
		/// クローン作成処理 
		/// </summary>
		/// <remarks>
		/// 本インスタンスのクローンを作成し返却する。
		/// </remarks>
		/// <returns>本インスタンスのクローン</returns>
		public PullPrintEventSetting Clone()
		{
			// All four fields are immutable strings, so a shallow copy already gives an
			// independent clone.
			PullPrintEventSetting c = new PullPrintEventSetting();
			c.DataReceiveStart = m_DataReceiveStart ;
			c.DataReceiveEnd = m_DataReceiveEnd ;
			c.StartPrint = m_StartPrint ;
			c.JobComplete = m_JobComplete ;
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
		public bool Equals(PullPrintEventSetting obj)
		{
			// A null argument always returns false.
			if( obj != null )
			{
				// Each field is checked in two steps: first that both are null or both are set,
				// then that set values are equal. Both nulls pass.
				if( m_DataReceiveStart == null && obj.DataReceiveStart != null || m_DataReceiveStart != null && obj.DataReceiveStart == null )
				{
					return false;
				}
				if( m_DataReceiveStart != null && obj.DataReceiveStart != null && !obj.DataReceiveStart.Equals(m_DataReceiveStart) )
				{
					return false;
				}
				if( m_DataReceiveEnd == null && obj.DataReceiveEnd != null || m_DataReceiveEnd != null && obj.DataReceiveEnd == null )
				{
					return false;
				}
				if( m_DataReceiveEnd != null && obj.DataReceiveEnd != null && !obj.DataReceiveEnd.Equals(m_DataReceiveEnd) )
				{
					return false;
				}
				if( m_StartPrint == null && obj.StartPrint != null || m_StartPrint != null && obj.StartPrint == null )
				{
					return false;
				}
				if( m_StartPrint != null && obj.StartPrint != null && !obj.StartPrint.Equals(m_StartPrint) )
				{
					return false;
				}
				if( m_JobComplete == null && obj.JobComplete != null || m_JobComplete != null && obj.JobComplete == null )
				{
					return false;
				}
				if( m_JobComplete != null && obj.JobComplete != null && !obj.JobComplete.Equals(m_JobComplete) )
				{
					return false;
				}
				// True only when all four event fields match under those rules.
				return true;
			}
			return false;
		}

		#endregion

		#endregion

		#region プロパティ

		/// <summary>
		/// データ受信開始
		/// </summary>
		/// <remarks>
		/// データ受信開始
		/// </remarks>
		/// <value>データ受信開始
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public string DataReceiveStart
		{
			get { return m_DataReceiveStart; }
			set { m_DataReceiveStart = value; }
		}
		/// <summary>
		/// データ受信終了
		/// </summary>
		/// <remarks>
		/// データ受信終了
		/// </remarks>
		/// <value>データ受信終了
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public string DataReceiveEnd
		{
			get { return m_DataReceiveEnd; }
			set { m_DataReceiveEnd = value; }
		}
		/// <summary>
		/// プリント開始
		/// </summary>
		/// <remarks>
		/// プリント開始
		/// </remarks>
		/// <value>プリント開始
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public string StartPrint
		{
			get { return m_StartPrint; }
			set { m_StartPrint = value; }
		}
		/// <summary>
		/// ジョブ完了
		/// </summary>
		/// <remarks>
		/// ジョブ完了
		/// </remarks>
		/// <value>ジョブ完了
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public string JobComplete
		{
			get { return m_JobComplete; }
			set { m_JobComplete = value; }
		}
		#endregion
	}
}
