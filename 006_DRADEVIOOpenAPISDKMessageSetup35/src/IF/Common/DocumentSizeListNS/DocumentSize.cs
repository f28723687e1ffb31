using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DocumentSizeListNS
{
	/// <summary>
	/// document size class.
	/// </summary>
	public class DocumentSize
	{
		private string m_Size;

		/// <summary>
		/// Initialize a new instance of the class.
		/// </summary>
		public DocumentSize() : base()
		{
		}

		/// <summary>
		/// Create a copy of this instance of DocumentSize.
		/// </summary>
		/// <returns>instance of DocumentSize class</returns>
		public DocumentSize Clone()
		{
			// Size is copied as a string. DocumentSize has no other state.
			DocumentSize target = new DocumentSize();
			target.Size = this.m_Size;
			return target;
		}

		/// <summary>
		/// Compares 2 instances to determine whether values are the same.
		/// </summary>
		/// <param name="obj">an instance of DocumentSize to be compared</param>
		/// <returns>
		///	true : values are the same 
		///	false: values are not the same 
		/// </returns>
		public bool Equals(DocumentSize obj)
		{
			// A null argument returns false. Sizes match only when both are null or the text
			// matches ordinally.
			if (obj != null)
			{
				if(this.m_Size == null && obj.Size != null || this.m_Size != null && obj.Size == null) 
				{
					return false;
				}
				if(this.m_Size != null && obj.Size != null && !obj.Size.Equals(this.m_Size)) 
				{
					return false;
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// document size
		/// </summary>
		public string Size
		{
			set
			{
				this.m_Size = value;
			}
			get
			{
				return this.m_Size;
			}
		}
	}
}
