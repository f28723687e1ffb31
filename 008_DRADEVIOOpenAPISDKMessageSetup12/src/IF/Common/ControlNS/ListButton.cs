using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ControlNS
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
