using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
	/// This class stores the setting value for an icon acquisition.
	/// </summary>
	public abstract class GetIconRequest : SetupAppRequest
	{
		private IF.ReqGetIconNS.ReqGetIcon m_BaseObject;
		private Int32 m_ApplicationNo;
		private String m_ApplicationID;
		private IconType m_IconType;

		/// <summary>
		/// Create an instance.
		/// </summary>
		/// <param name="iconType">Type of an icon to get</param>
		public GetIconRequest(IconType iconType)
		{
			m_MessageName = "AppReqExtGetIcon";
			this.m_IconType = iconType;
		}

		/// <summary>
		/// Request to setup the icon.
		/// </summary>
		/// <returns>Icon setup request object</returns>
		public virtual IF.ReqGetIconNS.ReqGetIcon ToReqGetIcon()
		{
			IF.ReqGetIconNS.ReqGetIcon temp = new IF.ReqGetIconNS.ReqGetIcon();
			temp.ApplicationRegistration = new IF.ReqGetIconNS.ApplicationRegistration();
			temp.ApplicationRegistration.ID = this.m_ApplicationID;
			temp.ApplicationRegistration.No = this.m_ApplicationNo.ToString();
			// The icon type is sent as its underlying integer value in decimal text.
			temp.IconType = ((Int32)this.m_IconType).ToString();
			return temp;
		}

		/// <summary>
		/// Request to setup the icon.
		/// </summary>
		/// <param name="source">Icon setup request object</param>
		public virtual void ToReqGetIcon(IF.ReqGetIconNS.ReqGetIcon source)
		{
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}
			if (source.ApplicationRegistration != null)
			{
				if (source.ApplicationRegistration.ID != null)
				{
					this.m_ApplicationID = source.ApplicationRegistration.ID;
				}
				if (source.ApplicationRegistration.No != null)
				{
					// A non-numeric No or IconType throws FormatException. A numeric IconType is
					// cast without a check that it is a defined enum member.
					this.m_ApplicationNo = Int32.Parse(source.ApplicationRegistration.No);
				}
			}
			if (source.IconType != null)
			{
				this.m_IconType = (IconType)Int32.Parse(source.IconType);
			}
		}

		/// <summary>
		/// Number of the application on the AppList.xml.
		/// </summary>
		public Int32 ApplicationNo
		{
			get
			{
				return this.m_ApplicationNo;
			}
			set
			{
				this.m_ApplicationNo = value;
			}
		}

		/// <summary>
		/// ID of the application on the AppList.xml.
		/// </summary>
		public String ApplicationID
		{
			get
			{
				return this.m_ApplicationID;
			}
			set
			{
				this.m_ApplicationID = value;
			}
		}

		/// <summary>
		/// Type of the icon.
		/// </summary>
		public IconType IconType
		{
			get
			{
				return this.m_IconType;
			}
			set
			{
				this.m_IconType = value;
			}
		}

		/// <summary>
		/// ReqGetIcon.
		/// </summary>
		public IF.ReqGetIconNS.ReqGetIcon BaseObject
		{
			get
			{
				return this.m_BaseObject;
			}
			set
			{
				this.m_BaseObject = value;
			}
		}
	}
}
