using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ControlNS
{
	/// <summary>
	/// The class of ListButton.
	/// </summary>
	public class ListButton
	{
		#region member valiable
		private string m_ID;
		private string m_Name;
		#endregion

		#region constructor
		/// <summary>
		/// Constructor(Empty)
		/// </summary>
		public ListButton()
		{
		}
		/// <summary>
		///  Constructor
		/// </summary>
		public ListButton(string iD,string name)
		{
			m_ID=iD;
			m_Name=name;
		}

		#endregion
		/// <summary>
		/// Shallow copy of two strings, which is enough here.
		/// </summary>
		public ListButton Clone()
		{
			ListButton ret=new ListButton();
			ret.ID=m_ID;
			ret.Name=m_Name;

			return ret;
		}

		/// <summary>
		/// The method to compare two ListButton.
		/// </summary>
		/// <returns>true:same, false:not same.</returns>
		public bool Equals(ListButton obj)
		{
			if (obj != null)
			{
				//ID
				if ((this.m_ID == null && obj.ID != null)
					|| (this.m_ID != null && obj.ID == null))
				{
					return false;
				}
				else if (this.m_ID != null && obj.ID != null
					&& !obj.ID.Equals(this.m_ID))
				{
					return false;
				}

				//Name
				if ((this.m_Name == null && obj.Name != null)
					|| (this.m_Name != null && obj.Name == null))
				{
					return false;
				}
				else if (this.m_Name != null && obj.Name != null
					&& !obj.Name.Equals(this.m_Name))
				{
					return false;
				}
			}
			else
			{
				return false;
			}
			return true;
		}

		#region Public function
			
		
		/// <summary>
		/// Get/set ID
		/// </summary>
		public string ID
		{
			set
			{
				m_ID = value;
			}
			get
			{
				return m_ID;
			}
		}
		
		/// <summary>
		/// Get/set Name
		/// </summary>
		public string Name
		{
			set
			{
				m_Name = value;
			}
			get
			{
				return m_Name;
			}
		}
		
		#endregion
	}
}
