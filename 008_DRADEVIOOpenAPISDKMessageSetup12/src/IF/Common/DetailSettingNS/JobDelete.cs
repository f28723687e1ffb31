using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS;
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
{
	/// <summary>
	/// 処理済みジョブ削除クラス
	/// </summary>
	public  class JobDelete 
	{
		#region メンバ変数

		/// <summary>
		/// Per the property comments these are expected to be a delete kind and a number of hours,
		/// both kept as text and never parsed here.
		/// </summary>
		private string m_DeleteType;
		private string m_DeleteTime;
	
		#endregion

		#region メソッド群

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public JobDelete()
		{
				
		}


		#endregion

		#region プロパティ

		/// <summary>
		/// ＜変更不可＞
		/// 処理結果種別
		/// </summary>
		/// <remarks>
		/// ＜変更不可＞
		/// 処理結果種別
		/// OpenAPI(automatic delete):OpenAPIのジョブのみを削除
		/// OpenAPI(manual delete):OpenAPIのジョブのみを削除
		/// </remarks>
		/// <value>＜変更不可＞
		/// 処理結果種別
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public string DeleteType
		{
			get { return m_DeleteType; }
			set { m_DeleteType = value; }
		}
		/// <summary>
		/// ＜変更不可＞
		/// 処理済みジョブが処理終了から削除されるまでの経過時[単位:時間]
		/// </summary>
		/// <remarks>
		/// ＜変更不可＞
		/// 処理済みジョブが処理終了から削除されるまでの経過時[単位:時間]
		/// OpenAPI(automatic delete)：0固定
		/// OpenAPI(manual delete)：指定していない場合は0固定(削除しない)
		/// </remarks>
		/// <value>＜変更不可＞
		/// 処理済みジョブが処理終了から削除されるまでの経過時[単位:時間]
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public string DeleteTime
		{
			get { return m_DeleteTime; }
			set { m_DeleteTime = value; }
		}
		#endregion
	}
}
