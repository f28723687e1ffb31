using System;

namespace DRADEVIO.OpenAPISDK.BaseLayer.DataModels
{
	/// <summary>
	/// FunctionVersion の概要の説明です。指定したバージョンを比較します。
	/// </summary>
	public class FunctionVersion : Version
	{
		/// <summary>
		/// m_Special hides the base Special through the new property, so code holding a Version
		/// reference reads the base value and not this one.
		/// </summary>
		private int m_ApplicationType;
		private string m_Special;
		
		#region Constructor
		/// <summary>
		/// FunctionVersion クラスの新しいインスタンスを初期化します。
		/// </summary>
		public FunctionVersion()
		{
			this.m_ApplicationType = 0;
			this.m_Special = null;
		}

		/// <summary>
		/// 以下の値を使用して FunctionVersion クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="ApplicationType">アプリケーションタイプ（番号）</param>
		/// <param name="Major">バージョン情報のメジャー部分</param>
		/// <param name="Minor">バージョン情報のマイナー部分</param>
		/// <param name="Special">バージョン情報の Special（拡張バージョン）部分</param>
		public FunctionVersion(int ApplicationType, short Major, short Minor, string Special)
		{
			this.m_ApplicationType	= ApplicationType;
			this.Major				= Major;
			this.Minor				= Minor;
			this.m_Special			= Special;
		}
		#endregion	//　Constructor

		#region Property
		/// <summary>
		/// アプリケーションタイプ（番号）
		/// </summary>
		public int ApplicationType
		{
			get{return this.m_ApplicationType;}
			set{this.m_ApplicationType = value;}
		}

		/// <summary>
		/// バージョン情報の Special（拡張バージョン）部分
		/// </summary>
		public new string Special
		{
			get{return this.m_Special;}
			set{this.m_Special = value;}
		}
		#endregion	//　Property

		/// <summary>
		/// 指定した FunctionVersion が示す中身と、
		/// 現在の FunctionVersion が示す中身が等しいかどうかを測定します。
		/// </summary>
		/// <param name="version">FunctionVersion</param>
		/// <returns>等号の場合 true、それ以外の場合は false</returns>
		public bool Equals(FunctionVersion version)
		{
			bool isEqual = true;

			// Throws NullReferenceException when version is null. Special is compared with string
			// ==, so two nulls are equal.
			if (version.m_ApplicationType != this.m_ApplicationType)
			{
				isEqual = false;
			}
			else if (version.Major != this.Major || version.Minor != this.Minor)
			{
				isEqual = false;
			}
			else if (version.m_Special != this.m_Special)
			{
				isEqual = false;
			}

			return isEqual;
		}
	
		/// <summary>
		/// Special情報を含む、情報を文字で連結して、返します。
		/// </summary>
		/// <returns>文字列</returns>
		public string ToStringFull()
		{
			string wkString = "";

			wkString += "ApplicationType=" + this.m_ApplicationType + ", ";
			// ToString is the base Version implementation; Special is printed separately below and
			// shows "null" when unset.
			wkString += "Version=" + this.ToString() + ", ";
			wkString += "Special=" + (this.m_Special == null ? "null" : this.m_Special);

			return wkString;
		}
	}
}
