/*
 * Holds a horizontal and a vertical size as two strings, with Clone to copy them and Equals to
 * compare them as text.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PanelInformationNS
{
	/// <summary>
	/// パネルサイズ
	/// </summary>
	public class PhysicalSize
	{
		// 横サイズ
		private string m_X;
		// 縦サイズ
		private string m_Y;

		/// <summary>
		/// PhysicalSize のConstructor。初期化によく使うケース。
		/// </summary>
		public PhysicalSize()
		{
		}

		/// <summary>
		/// PhysicalSize のConstructor。指定した初期化用の値を指定して初期化を行う場合。
		/// Optionalパラメータが無くても初期化できる。その場合はOptionalメンバはnullとなる可能性があります。
		/// </summary>
		public PhysicalSize(string x, string y)
		{
			// The sizes are kept as strings and never parsed, so any text, including null, is
			// accepted.
			this.m_X = x;
			this.m_Y = y;
		}

		/// <summary>
		/// Cloneメソッド
		/// </summary>
		/// <returns>PhysicalSizeインスタンス</returns>
		public PhysicalSize Clone()
		{
			PhysicalSize ret = new PhysicalSize();

			// Both strings are shared with the copy; they are immutable, so the copy is still
			// independent.
			ret.X = this.m_X;
			ret.Y = this.m_Y;

			return ret;
		}

		/// <summary>
		/// Equalsメソッド
		/// </summary>
		/// <param name="obj">比較対象のPhysicalSizeインスタンス</param>
		/// <returns>引数で指定したPhysicalSizeインスタンスが同一ならtrue、異なるならfalse</returns>
		public bool Equals(PhysicalSize obj)
		{
			if (null != obj)
			{
				// Compares X, then Y, as exact text: "100" and "100.0" are unequal even if they
				// mean the same size, and a null on one side only gives false.
				if (null == this.m_X && null != obj.X || null != this.m_X && null == obj.X)
				{
					return false;
				}
				if (null != this.m_X && null != obj.X && !obj.X.Equals(this.m_X))
				{
					return false;
				}
				if (null == this.m_Y && null != obj.Y || null != this.m_Y && null == obj.Y)
				{
					return false;
				}
				if (null != this.m_Y && null != obj.Y && !obj.Y.Equals(this.m_Y))
				{
					return false;
				}

				return true;
			}
			return false;
		}

		/// <summary>
		/// X の Getter/Setter 
		/// </summary>
		public string X
		{
			get
			{
				return this.m_X;
			}
			set
			{
				this.m_X = value;
			}
		}
		/// <summary>
		/// Y の Getter/Setter 
		/// </summary>
		public string Y
		{
			get
			{
				return this.m_Y;
			}
			set
			{
				this.m_Y = value;
			}
		}

	}
}
