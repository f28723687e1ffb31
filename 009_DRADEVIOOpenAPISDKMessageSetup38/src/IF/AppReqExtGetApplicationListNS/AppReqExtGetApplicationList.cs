using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetApplicationListNS
{
		/// <summary>
		/// クラス
		/// </summary>
	public class AppReqExtGetApplicationList : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
	{
				/// <summary>
				/// 情報変更日時
				/// </summary>
		private DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS.FunctionVersion	m_FunctionVersion;


				/// <summary>
				/// コンストラクタ
				/// </summary>
		public AppReqExtGetApplicationList()
		{
			// The only member starts null, so an empty request is valid to clone and compare.
			m_FunctionVersion		= null;
		}


				/// <summary>
				/// XML文字列を作成する
				/// <note>
				/// シリアライズ処理とは
				/// データモデルを文字列に変換する処理です。
				/// </note>
				/// </summary>
				/// <returns>XML文字列</returns>
		public string XmlSerialize()
		{
			// This forwards to DataModelsBase, so a base-typed reference gives the same output.
			return base.XmlSerialize();
		}


				/// <summary>
				/// FunctionVersion プロパティへのアクセスを提供します。
				/// </summary>
		public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS.FunctionVersion	FunctionVersion
		{
			get{ return m_FunctionVersion; }
			set{ m_FunctionVersion = value; }
		}


	}	// AppReqExtGetApplicationList クラスの定義の終了
}
