using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ShortCutListNS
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
