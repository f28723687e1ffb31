using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS
{
	/// <summary>
	/// Definition of ReqReboot.<br />
	/// 
	/// 対象API： connect/device/v2/reboot<br />
	/// 
	/// 生成元： RFC3414対応＿DeviceSettingSDK_API概要リスト_ver03＿20130918.xlsx<br />
	/// バージョン： 3.0<br />
	/// 
	/// </summary>
	public partial class ReqReboot : DataModelsBase
	{

		//Definition of private members
		private ApplicationRegistration m_ApplicationRegistration;

		/// <summary>
		/// Initialize instance<br />
		/// 
		/// </summary>

		public ReqReboot()
		{
			// Reboot requests require the registration, so it must be set before serializing.
			this.m_ApplicationRegistration = null;
		}

		/// <summary>
		/// Initialize instance<br />
		/// 
		/// </summary>

		public ReqReboot(ApplicationRegistration applicationRegistration)
		{
			this.m_ApplicationRegistration = applicationRegistration;
		}

		/// <summary>
		/// XML serialization<br />
		/// 
		/// </summary>
		/// <returns>XML Serialization String</returns>

		public string XmlSerialize()
		{
			// Base serialization uses the runtime type, so this instance's fields are written.
			return base.XmlSerialize();
		}

		/// <summary>
		/// XML deserialization<br />
		/// 
		/// </summary>
		/// <param name="s">XML serialized string</param>
		/// <returns>Instance of ReqReboot</returns>

		public ReqReboot XmlDeserialize(string s)
		{
			// The cast throws if the base returns some other type.
			return (ReqReboot)base.XmlDeserialize(s);
		}
		/// <summary>
		/// Deep copy<br />
		/// 
		/// </summary>
		/// <returns>Copied instance</returns>

		public ReqReboot Clone()
		{
			// Only the registration is copied; nothing kept by the base class is carried over.
			ReqReboot cp = new ReqReboot();
			if (this.m_ApplicationRegistration != null)
			{
				cp.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
			}

			return cp;
		}

		/// <summary>
		/// comparison<br />
		/// 
		/// </summary>
		/// <param name="obj">IN<br />Parameter of comparison.<br /></param>
		/// <returns>Result of comparison</returns>
		/// <para><c>true</c> : Agreement.</para>
		/// <para><c>false</c> : Disagreement or parameter is null.</para>

		public bool Equals(ReqReboot obj)
		{
			if (obj != null)
			{
                ReqReboot temp = obj;

				//ApplicationRegistration
				if(this.m_ApplicationRegistration == null && temp.ApplicationRegistration != null)
				{
					return false;
				}
				if(this.m_ApplicationRegistration != null && temp.ApplicationRegistration == null)
				{
					return false;
				}
				if(this.m_ApplicationRegistration != null && temp.ApplicationRegistration != null)
				{
					if(! temp.ApplicationRegistration.Equals( this.m_ApplicationRegistration))
					{ 
						return false;
					}
				}

				return true;
			}

			return false;

		}

		/// <summary>
		///  Definition of ReqRebootProperty<br /> 
		/// 
		/// node名:ApplicationRegistration<br />
		/// 
		/// 型:object<br />
		/// 
		/// constraints:<br />
		/// 必須:true<br />
		/// </summary>

		public ApplicationRegistration ApplicationRegistration
		{
			get
			{
				return this.m_ApplicationRegistration; 
			}
			set
			{
				this.m_ApplicationRegistration = value; 
			}
		}
	}
}
