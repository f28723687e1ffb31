using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS
{
	/// <summary>
	/// This class describes WebDavSsl setting.
	/// </summary>
	public class WebDavSslSetting
	{

		/// <summary>
		/// Kept as text; Equals compares it ordinally, so casing variants count as different
		/// settings.
		/// </summary>
		private string m_Enable;

		/// <summary>
		/// Initializes a new instance of the <see cref="WebDavSslSetting" /> class.
		/// </summary>
		public WebDavSslSetting() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="WebDavSslSetting" /> class.
		/// </summary>
		/// <param name="enable">The target value of WebDavSsl setting.</param> 
		public WebDavSslSetting(
			string enable)
		{
			this.m_Enable = enable;
		}

		/// <summary>
		/// To clone WebDavSslSetting object
		/// </summary>
		/// <returns>
		/// cloned WebDavSslSetting object
		/// </returns>
		public WebDavSslSetting Clone()
		{
			// String copy is sufficient because strings are immutable.
			WebDavSslSetting obj = new WebDavSslSetting();
			obj.Enable = this.m_Enable;
			return obj;
		}

		/// <summary>
		/// Compares this WebDavSslSetting with an object WebDavSslSetting.
		/// </summary>
		/// <param name="obj">
		/// Object to be compared.
		/// </param>
		/// <returns>
		/// <para>Returns TRUE: If two objects are equal</para> 
		/// <para>Returns FALSE: If obj is null or two objects are not equal</para>
		/// </returns>
		public bool Equals(WebDavSslSetting obj)
		{
			// Equal only if both values are null or the same text.
			if (obj == null)
			{
				return false;
			}

			if (obj != null)
			{
				if (this.m_Enable == null && obj.Enable != null ||
					this.m_Enable != null && obj.Enable == null)
				{
					return false;
				}
				if (this.m_Enable != null && obj.Enable != null && !obj.Enable.Equals(this.m_Enable))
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

		/// <summary>
		/// This field describes target value of Enable.
		/// </summary>
		/// <value>
		/// <para>Plain</para>
		/// <para>Encryption</para>
		/// </value>
		public string Enable
		{
			get { return this.m_Enable; }
			set { this.m_Enable = value; }
		}
	}
}
