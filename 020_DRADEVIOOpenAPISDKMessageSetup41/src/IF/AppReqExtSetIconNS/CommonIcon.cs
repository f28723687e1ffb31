/*
 * Pairs an optional registration type with an optional icon, offering a deep copy and a
 * member-wise equality test. Clone copies each member through its own Clone only when that member
 * is set. Equals checks the registration type before the icon. It returns false at the first
 * member where exactly one side is null or the values differ.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetIconNS
{
	public class CommonIcon
    {
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.RegistrationTypeNS.RegistrationType m_RegistrationType;
		private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.IconNS.Icon m_Icon;

		public CommonIcon()
		{
			m_RegistrationType = null;
			m_Icon = null;
		}

		/// <summary>
		/// A member left null on the source stays null on the copy, so the member Clone calls never
		/// run on null.
		/// </summary>
		public CommonIcon Clone()
		{
			CommonIcon CommonIcon = new CommonIcon();
			if(m_RegistrationType != null)
			{
				CommonIcon.RegistrationType = m_RegistrationType.Clone();
			}
			if(m_Icon != null)
			{
				CommonIcon.Icon = m_Icon.Clone();
			}
			return CommonIcon;
		}

		/// <summary>
		/// A null argument is never equal. Two instances with both members null are equal.
		/// </summary>
		public bool Equals(CommonIcon obj)
		{
			if(obj != null)
			{
				if((this.m_RegistrationType == null && obj.RegistrationType != null) || (this.m_RegistrationType != null && obj.RegistrationType == null))
				{
					return false;
				}
				if(this.m_RegistrationType != null && obj.RegistrationType != null && !obj.RegistrationType.Equals(this.m_RegistrationType))
				{
					return false;
				}
				if((this.m_Icon == null && obj.Icon != null) || (this.m_Icon != null && obj.Icon == null))
				{
					return false;
				}
				if(this.m_Icon != null && obj.Icon != null && !obj.Icon.Equals(this.m_Icon))
				{
					return false;
				}
				return true;
			}
			return false;
		}

		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.RegistrationTypeNS.RegistrationType RegistrationType
		{
			get { return m_RegistrationType; }
			set { m_RegistrationType = value; }
		}

		public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.IconNS.Icon Icon
		{
			get { return m_Icon; }
			set { m_Icon = value; }
		}
	}
}
