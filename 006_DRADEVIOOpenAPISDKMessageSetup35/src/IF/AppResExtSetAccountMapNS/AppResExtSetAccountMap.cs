using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ResultNS;
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtSetAccountMapNS
{
	/// <summary>
	/// アカウントマップの設定Response
	/// </summary>
	public  class AppResExtSetAccountMap: DataModelsBase
	{
		#region メンバ変数

		/// <summary>
		/// Both members stay null until they are set or filled from XML.
		/// </summary>
		private FunctionVersion m_FunctionVersion = null;
		private Result m_Result;
	
		#endregion

		#region メソッド群

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public AppResExtSetAccountMap()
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
			// The work is delegated to DataModelsBase.XmlSerialize.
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
		public AppResExtSetAccountMap XmlDeserialize(string s)
		{
			// This cast fails with InvalidCastException if the base method returns an object of
			// another type.
			return (AppResExtSetAccountMap)base.XmlDeserialize(s);		
		}

		#region Clone

		/// <summary>
		/// クローン作成処理 
		/// </summary>
		/// <remarks>
		/// 本インスタンスのクローンを作成し返却する。
		/// </remarks>
		/// <returns>本インスタンスのクローン</returns>
		public AppResExtSetAccountMap Clone()
		{
			// Nested members are cloned only when they are non-null, so null stays null.
			AppResExtSetAccountMap c = new AppResExtSetAccountMap();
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
		public bool Equals(AppResExtSetAccountMap obj)
		{
			// A null argument is never equal.
			if( obj != null )
			{
				// Null on only one side is a difference; set values are compared through their own
				// Equals.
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
