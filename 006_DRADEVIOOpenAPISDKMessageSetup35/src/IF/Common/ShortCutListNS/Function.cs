using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ShortCutListNS
{
	/// <summary>
	/// The definition class of the element Function.
	/// </summary>
	public class Function
	{
		// Fields
		// Type
		private string m_Type;
		/// <summary>
		/// Initialization of Function class.
		/// </summary>
		public Function()
		{
		}
		/// <summary>
		/// Cloning of Function class.
		/// </summary>
		/// <returns>Cloned Function class.</returns>
		public Function Clone()
		{
			// Type is copied by reference, which is enough because strings are immutable.
			Function cln = new Function();

			cln.Type = this.m_Type;

			return cln;
		}
		/// <summary>
		/// The Equals Method of Function.
		/// </summary>
		/// <param name="obj">Function class object.</param>
		/// <returns>Bool comparison result of the Function class.</returns>
		public bool Equals(Function obj)
		{
			if (obj != null)			
			{
				// A null Type equals only a null Type. Non-null values are compared ordinally and
				// case-sensitively.
				if( (this.m_Type == null && obj.Type != null)
					 || (this.m_Type != null && obj.Type == null))
				{
					return false;
				}
				
				if( this.m_Type != null
					 && obj.Type != null
					 && !obj.Type.Equals(this.m_Type))
				{
					return false;
				}				
			}
			else
			{
				// A null argument is never equal.
				return false;
			}
			return true;		
		}
		/// <summary>
		/// Accessor to Type.
		/// </summary>
		public string Type
		{
			get
			{
				return m_Type;
			}
			set
			{
				m_Type = value;
			}
		}
	}
}
