/*
 * Holds one Type string. Clone copies it, and Equals counts two nulls as equal and otherwise
 * compares ordinally and case-sensitively, with a null argument giving false.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ShortCutListNS
{
	public class CopyFunction
	{
		private string m_Type;
        public CopyFunction()
		{
		}

		/// <summary>
		/// The copy shares the immutable string, so no null check is needed.
		/// </summary>
		public CopyFunction Clone()
		{
			CopyFunction obj = new CopyFunction();

			obj.Type = m_Type;

			return obj;
		}

		public bool Equals(CopyFunction obj)
		{
			if (obj == null)
			{
				return false;
			}

			if (m_Type == null && obj.Type != null ||
				m_Type != null && obj.Type == null)
			{
				return false;
			}

			if (m_Type != null &&
				obj.Type != null &&
				obj.Type.Equals(m_Type) == false )
			{
				return false;
			}

			return true;
		}
		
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
