/*
 * Defines three small value holders: an ID and name pair for a link button, an ID and name pair
 * for a custom setting, and a titled authentication entry that may hold one custom setting. Each
 * offers Clone and a typed Equals that follow the same rule. A null argument is unequal, two nulls
 * are equal and one null is unequal. Otherwise ordinal string Equals, or the nested Equals,
 * decides. Authentication copies its nested setting through CustomSetting.Clone, so a copy never
 * shares that object with its source.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetLanguageDataNS
{
	public class ScreenListLinkButton
    {
		private string m_ID;
		private string m_Name;

		public ScreenListLinkButton()
		{
		}

		/// <summary>
		/// Stores both values as given, including null. The parameterless constructor leaves both
		/// null.
		/// </summary>
		public ScreenListLinkButton(string id, string name)
		{
			this.m_ID = id;
			this.m_Name = name;
		}

		/// <summary>
		/// Copying the string references gives an independent copy, since strings are immutable.
		/// </summary>
		public ScreenListLinkButton Clone()
		{
			ScreenListLinkButton ScreenListLinkButton = new ScreenListLinkButton();
			ScreenListLinkButton.ID = this.m_ID;
			ScreenListLinkButton.Name = this.m_Name;
			return ScreenListLinkButton;
		}

		/// <summary>
		/// ID is checked before Name. Example: IDs "a" and "a" with names "x" and "y" pass both ID
		/// checks and fail at the Name comparison.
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

	public class CustomSetting
    {
		private string m_ID;
		private string m_Name;

		public CustomSetting()
		{
		}

		public CustomSetting Clone()
		{
			CustomSetting CustomSetting = new CustomSetting();
			CustomSetting.ID = this.m_ID;
			CustomSetting.Name = this.m_Name;
			return CustomSetting;
		}

		public bool Equals(CustomSetting obj)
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

	public class Authentication
    {
		private string m_Title;
		private CustomSetting m_CustomSetting;

		public Authentication()
		{
			m_CustomSetting = null;
		}

		/// <summary>
		/// Title is copied as is. CustomSetting is cloned only when present; otherwise the copy
		/// keeps the null set by its constructor.
		/// </summary>
		public Authentication Clone()
		{
			Authentication Authentication = new Authentication();
			Authentication.Title = this.m_Title;
			if(m_CustomSetting != null)
			{
				Authentication.CustomSetting = m_CustomSetting.Clone();
			}
			return Authentication;
		}

		/// <summary>
		/// Title is compared before CustomSetting. The nested comparison calls
		/// CustomSetting.Equals, which applies the same null rules to ID and Name.
		/// </summary>
		public bool Equals(Authentication obj)
		{
			if(obj != null)
			{
				if((this.m_Title == null && obj.Title != null) || (this.m_Title != null && obj.Title == null))
				{
					return false;
				}
				if(this.m_Title != null && obj.Title != null && !obj.Title.Equals(this.m_Title))
				{
					return false;
				}
				if((this.m_CustomSetting == null && obj.CustomSetting != null) || (this.m_CustomSetting != null && obj.CustomSetting == null))
				{
					return false;
				}
				if(this.m_CustomSetting != null && obj.CustomSetting != null && !obj.CustomSetting.Equals(this.m_CustomSetting))
				{
					return false;
				}
				return true;
			}
			return false;
		}

		public string Title
		{
			get { return m_Title; }
			set { m_Title = value; }
		}

		public CustomSetting CustomSetting
		{
			get { return m_CustomSetting; }
			set { m_CustomSetting = value; }
		}
	}
}
