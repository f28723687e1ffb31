using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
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
