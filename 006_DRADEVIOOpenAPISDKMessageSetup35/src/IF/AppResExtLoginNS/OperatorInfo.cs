/*
 * Holds one AuthKey string. Clone copies the reference, and Equals compares it ordinally, treating
 * two nulls as equal and a null argument as unequal.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtLoginNS
{
	public class OperatorInfo
	{
		private string m_AuthKey;
        public OperatorInfo()
		{
		}

		/// <summary>
		/// Copying the string reference is enough because strings are immutable.
		/// </summary>
		public OperatorInfo Clone()
		{
			OperatorInfo obj = new OperatorInfo();

			obj.AuthKey = m_AuthKey;

			return obj;
		}

		public bool Equals(OperatorInfo obj)
		{
			if (obj == null)
			{
				return false;
			}

			if (m_AuthKey == null && obj.AuthKey != null ||
				m_AuthKey != null && obj.AuthKey == null)
			{
				return false;
			}

			if (m_AuthKey != null &&
				obj.AuthKey != null &&
				obj.AuthKey.Equals(m_AuthKey) == false )
			{
				return false;
			}

			return true;
		}
		
		public string AuthKey
		{
			get
			{
				return m_AuthKey;
			}

			set
			{
				m_AuthKey = value;
			}	
		}
	}
}
