using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS
{
	/// <summary>
	/// 機能判定
	/// </summary>
	public class Function
	{
		// 機能種別
		private string m_Type;

		/// <summary>
		/// Function のConstructor
		/// </summary>
		public Function()
		{
		}

		/// <summary>
		/// Function のConstructor。指定した初期化用の値を指定して初期化を行う場合。
		/// </summary>
		public Function(string type)
		{
			this.m_Type = type;
		}

		/// <summary>
		/// Cloneメソッド
		/// </summary>
		/// <returns>Functionインスタンス</returns>
		public Function Clone()
		{
			// The Type string is copied by reference; because strings are immutable the copy stays
			// independent.
			Function ret = new Function();

			ret.Type = this.m_Type;

			return ret;
		}

		/// <summary>
		/// Equalsメソッド
		/// </summary>
		/// <param name="obj">比較対象のFunctionインスタンス</param>
		/// <returns>引数で指定したFunctionインスタンスが同一ならtrue、異なるならfalse</returns>
		public bool Equals(Function obj)
		{
			if (null != obj)
			{
				// A null Type matches only another null Type.
				if (null == this.m_Type && null != obj.Type || null != this.m_Type && null == obj.Type)
				{
					return false;
				}
				if (null != this.m_Type && null != obj.Type && !obj.Type.Equals(this.m_Type))
				{
					return false;
				}

				return true;
			}
			// A null argument always gives false.
			return false;
		}

		/// <summary>
		/// Type の Getter/Setter ※XMLの属性はType
		/// </summary>
		public string Type
		{
			get
			{
				return this.m_Type;
			}
			set
			{
				this.m_Type = value;
			}
		}

	}
}
