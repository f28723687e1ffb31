using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS;
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtRebootNS
{
	/// <summary>
	/// 機能拡張アプリケーション再起動Response
	/// </summary>
	public  class AppResExtReboot: DataModelsBase
	{
		#region メンバ変数

		/// <summary>
		/// The version and the result may both be null, both in a new instance and after reading
		/// XML that lacks them.
		/// </summary>
		private FunctionVersion m_FunctionVersion = null;
		private Result m_Result;
	
		#endregion

		#region メソッド群

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public AppResExtReboot()
		{
			m_FunctionVersion = null;
			m_Result = null;
		}

		/// <summary>
		/// デシリアライズ処理 
		/// </summary>
		/// <remarks>
		/// XML文字列を本インスタンスへデシリアライズして返却する。
		/// </remarks>
		/// <param name="s">デシリアライズ対象のXML文字列</param>
		/// <returns>XML文字列デシリアライズした本インスタンス</returns>
		public AppResExtReboot XmlDeserialize(string s)
		{
			// The cast assumes the base deserializer produced an AppResExtReboot; any other type
			// makes it throw.
			return (AppResExtReboot)base.XmlDeserialize(s);		
		}


		#endregion

		#region プロパティ

		/// <summary>
		/// 正規化されたバージョン情報
		/// </summary>
		/// <remarks>
		/// 正規化されたバージョン情報
		/// </remarks>
		/// <value>正規化されたバージョン情報
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public FunctionVersion FunctionVersion
		{
			get { return m_FunctionVersion; }
			set { m_FunctionVersion = value; }
		}
		/// <summary>
		/// コマンドの実行結果
		/// </summary>
		/// <remarks>
		/// コマンドの実行結果
		/// </remarks>
		/// <value>コマンドの実行結果
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public Result Result
		{
			get { return m_Result; }
			set { m_Result = value; }
		}
		#endregion
	}
}
