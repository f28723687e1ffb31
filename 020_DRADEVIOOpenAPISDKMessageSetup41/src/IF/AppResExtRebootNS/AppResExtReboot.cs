using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS;
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtRebootNS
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
		/// シリアライズ処理 
		/// </summary>
		/// <remarks>
		/// 本インスタンスをXML文字列へシリアライズして返却する。
		/// </remarks>
		/// <returns>本インスタンスをシリアライズしたXML文字列</returns>
		public string XmlSerialize()
		{
			// Serialization is delegated to DataModelsBase.
			return base.XmlSerialize();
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

		#region Clone

		/// <summary>
		/// クローン作成処理 
		/// </summary>
		/// <remarks>
		/// 本インスタンスのクローンを作成し返却する。
		/// </remarks>
		/// <returns>本インスタンスのクローン</returns>
		public AppResExtReboot Clone()
		{
			// The clone deep-copies the non-null members and leaves the absent ones null.
			AppResExtReboot c = new AppResExtReboot();
			if( m_FunctionVersion != null )
			{
				c.FunctionVersion = m_FunctionVersion.Clone();
			}
			if( m_Result != null )
			{
				c.Result = m_Result.Clone();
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
		public bool Equals(AppResExtReboot obj)
		{
			// A null argument always returns false.
			if( obj != null )
			{
				// The same null-then-content rule is used for both members.
				if( m_FunctionVersion == null && obj.FunctionVersion != null || m_FunctionVersion != null && obj.FunctionVersion == null )
				{
					return false;
				}
				if( m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(m_FunctionVersion) )
				{
					return false;
				}
				if( m_Result == null && obj.Result != null || m_Result != null && obj.Result == null )
				{
					return false;
				}
				if( m_Result != null && obj.Result != null && !obj.Result.Equals(m_Result) )
				{
					return false;
				}
				return true;
				}
			return false;
		}

		#endregion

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
