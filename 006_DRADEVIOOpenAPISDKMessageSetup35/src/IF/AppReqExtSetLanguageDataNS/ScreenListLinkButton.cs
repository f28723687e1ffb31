/*
 * Holds the ID and Name strings of one link button, set either through the two-argument
 * constructor or through the properties. Clone copies both strings into a fresh instance, and
 * Equals compares the two fields one after the other.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS
{
	public class ScreenListLinkButton
    {
		private string m_ID;
		private string m_Name;

		public ScreenListLinkButton()
		{
		}

		public ScreenListLinkButton(string id, string name)
		{
			this.m_ID = id;
			this.m_Name = name;
		}

		public ScreenListLinkButton Clone()
		{
			ScreenListLinkButton ScreenListLinkButton = new ScreenListLinkButton();
			ScreenListLinkButton.ID = this.m_ID;
			ScreenListLinkButton.Name = this.m_Name;
			return ScreenListLinkButton;
		}

		/// <summary>
		/// Returns false for a null argument. Otherwise each field must be null on both sides or
		/// hold equal strings, with ID checked before Name. For example, ("1","A") against
		/// ("1",null) passes the ID checks and fails at the Name null check.
		/// </summary>
		public bool Equals(ScreenListLinkButton obj)
		{
			if(obj != null)
			{
				if((this.m_ID == null && obj.ID != null) || (this.m_ID != null && obj.ID == null))
				{
					return false;
				}
				if(this.m_ID != null && obj.ID != null && !obj.ID.Equals(this.m_ID))
				{
					return false;
				}
				if((this.m_Name == null && obj.Name != null) || (this.m_Name != null && obj.Name == null))
				{
					return false;
				}
				if(this.m_Name != null && obj.Name != null && !obj.Name.Equals(this.m_Name))
				{
					return false;
				}
				return true;
			}
			return false;
		}

		public string ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}

		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}
	}
}
