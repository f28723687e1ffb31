using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DocumentAccountListNS
{
	/// <summary>
	/// document account class
	/// </summary>
	public class DocumentAccountList
	{
		private DocumentAccount[] m_DocumentAccount;

		/// <summary>
		/// Initialize a new instance of the class.
		/// </summary>
		public DocumentAccountList()
		{
			this.m_DocumentAccount = null;
		}

		/// <summary>
		/// DocumentAccount Array size
		/// </summary>
		public string ArraySize
		{
			// The setter discards its value, so ArraySize is read-only in effect. It can still be
			// assigned, for example during XML deserialization, without any effect.
			set
			{
			}
			get
			{
				// A null array reports "0", the same as an empty array.
				if(this.m_DocumentAccount == null)
				{
					return "0";
				}
				return this.m_DocumentAccount.Length.ToString();
			}
		}

		/// <summary>
		/// document account
		/// </summary>
		[XmlElement("DocumentAccount")]
			public DocumentAccount[] DocumentAccount
		{
			set
			{
				this.m_DocumentAccount = value;
			}
			get
			{
				return this.m_DocumentAccount;
			}
		}
	}
}
