using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.IconNS
{
	/// <summary>
	/// ログインユーザーアイコンクラス
	/// </summary>
	public  class Icon 
	{
		#region メンバ変数

		/// <summary>
		/// Every field is kept as a string exactly as carried in the message, so sizes and numbers
		/// are never parsed here and comparison is by text alone.
		/// </summary>
		private string m_No;
		private string m_Width;
		private string m_Height;
		private string m_ColorTone;
		private string m_PaletteNo;
	
		#endregion

		#region メソッド群

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Icon()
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
		public Icon Clone()
		{
			// The clone copies each string reference; strings are immutable, so the copy cannot be
			// changed through the original.
			Icon c = new Icon();
			c.No = m_No ;
			c.Width = m_Width ;
			c.Height = m_Height ;
			c.ColorTone = m_ColorTone ;
			c.PaletteNo = m_PaletteNo ;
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
		public bool Equals(Icon obj)
		{
			// A null argument always compares unequal, so Equals(null) is false even when every
			// field here is null.
			if( obj != null )
			{
				// A field that is null on one side and set on the other counts as a difference;
				// two nulls count as equal.
				if( m_No == null && obj.No != null || m_No != null && obj.No == null )
				{
					return false;
				}
				// Strings compare by ordinal content, so "64" and "064" differ and width or height
				// values are not treated as numbers.
				if( m_No != null && obj.No != null && !obj.No.Equals(m_No) )
				{
					return false;
				}
				if( m_Width == null && obj.Width != null || m_Width != null && obj.Width == null )
				{
					return false;
				}
				if( m_Width != null && obj.Width != null && !obj.Width.Equals(m_Width) )
				{
					return false;
				}
				if( m_Height == null && obj.Height != null || m_Height != null && obj.Height == null )
				{
					return false;
				}
				if( m_Height != null && obj.Height != null && !obj.Height.Equals(m_Height) )
				{
					return false;
				}
				if( m_ColorTone == null && obj.ColorTone != null || m_ColorTone != null && obj.ColorTone == null )
				{
					return false;
				}
				if( m_ColorTone != null && obj.ColorTone != null && !obj.ColorTone.Equals(m_ColorTone) )
				{
					return false;
				}
				if( m_PaletteNo == null && obj.PaletteNo != null || m_PaletteNo != null && obj.PaletteNo == null )
				{
					return false;
				}
				if( m_PaletteNo != null && obj.PaletteNo != null && !obj.PaletteNo.Equals(m_PaletteNo) )
				{
					return false;
				}
				// Reached only when all five fields match, including both sides being null for the
				// same field.
				return true;
			}
			return false;
		}

		#endregion

		#endregion

		#region プロパティ

		/// <summary>
		/// アイコンNo
		/// </summary>
		/// <remarks>
		/// アイコンNo
		/// </remarks>
		/// <value>アイコンNo
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public string No
		{
			get { return m_No; }
			set { m_No = value; }
		}
		/// <summary>
		/// アイコンの横解像度[pixel]
		/// </summary>
		/// <remarks>
		/// アイコンの横解像度[pixel]
		/// </remarks>
		/// <value>アイコンの横解像度[pixel]
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public string Width
		{
			get { return m_Width; }
			set { m_Width = value; }
		}
		/// <summary>
		/// アイコンの縦解像度[pixel]
		/// </summary>
		/// <remarks>
		/// アイコンの縦解像度[pixel]
		/// </remarks>
		/// <value>アイコンの縦解像度[pixel]
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public string Height
		{
			get { return m_Height; }
			set { m_Height = value; }
		}
		/// <summary>
		/// アイコンのデータ形式
		/// </summary>
		/// <remarks>
		/// アイコンのデータ形式
		/// </remarks>
		/// <value>アイコンのデータ形式
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public string ColorTone
		{
			get { return m_ColorTone; }
			set { m_ColorTone = value; }
		}
		/// <summary>
		/// ユーザーアイコンパレットからのアイコンのパレット番号
		/// </summary>
		/// <remarks>
		/// ユーザーアイコンパレットからのアイコンのパレット番号
		/// </remarks>
		/// <value>ユーザーアイコンパレットからのアイコンのパレット番号
		/// </value>
		/// <param name="value">
		/// </param>
		/// <returns>
		/// </returns>
		public string PaletteNo
		{
			get { return m_PaletteNo; }
			set { m_PaletteNo = value; }
		}
		#endregion
	}
}
