/*
 * Groups four optional sub-setting objects (SendSetting, FunctionVersionSetting,
 * DeviceLoginSetting, ReceiveSetting) in a DataModelsBase subclass. It adds typed XML round-trip
 * helpers, a clone that copies each present sub-setting through its own Clone, and a comparison
 * that defers to each sub-setting's Equals. A sub-setting left null stays null in clones and
 * matches only another null.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DeviceLoginSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.DeviceCommunicationSettingNS
{
	public class DeviceCommunicationSetting : DataModelsBase
	{
		private SendSetting m_SendSetting;
		private FunctionVersionSetting m_FunctionVersionSetting;
		private DeviceLoginSetting m_DeviceLoginSetting;
		private ReceiveSetting m_ReceiveSetting;

		/// <summary>
		/// The base constructor runs first; all four references start null, so a new instance has
		/// no sub-settings.
		/// </summary>
		public DeviceCommunicationSetting() : base()
		{
			m_SendSetting = null;
			m_FunctionVersionSetting = null;
			m_DeviceLoginSetting = null;
			m_ReceiveSetting = null;
		}

		/// <summary>
		/// The new modifier hides the base method rather than overriding it, so a call through a
		/// DataModelsBase reference runs the base version; this one only forwards to it.
		/// </summary>
		public new string XmlSerialize()
		{
			return base.XmlSerialize();
        }

		public new DeviceCommunicationSetting XmlDeserialize(string s)
		{
            // The cast throws InvalidCastException if the base returns an object of another type,
            // and it passes null through unchanged.
            return (DeviceCommunicationSetting)base.XmlDeserialize(s);
        }

		public DeviceCommunicationSetting Clone()
		{
			var c = new DeviceCommunicationSetting();
			// Each child is copied through its own Clone only when present, so a null child is
			// never dereferenced; how deep each copy goes depends on that child's Clone.
			if (this.m_SendSetting != null) c.SendSetting = this.m_SendSetting.Clone();
			if (this.m_FunctionVersionSetting != null) c.FunctionVersionSetting = this.m_FunctionVersionSetting.Clone();
			if (this.m_DeviceLoginSetting != null) c.DeviceLoginSetting = this.m_DeviceLoginSetting.Clone();
			if (this.m_ReceiveSetting != null) c.ReceiveSetting = this.m_ReceiveSetting.Clone();
			return c;
		}

        public bool Equals(DeviceCommunicationSetting obj)
        {
			if (obj!=null) {
                // A one-sided null makes the objects unequal, and a present pair is then compared
                // through the child's own Equals; fields are checked in declaration order, and the
                // first difference ends the check.
                if ((this.m_SendSetting == null && obj.SendSetting != null) || (this.m_SendSetting != null && obj.SendSetting == null)) return false;
				if ((this.m_SendSetting != null && obj.SendSetting != null) && (!(obj.SendSetting.Equals(this.m_SendSetting)))) return false;
				if ((this.m_FunctionVersionSetting == null && obj.FunctionVersionSetting != null) || (this.m_FunctionVersionSetting != null && obj.FunctionVersionSetting == null)) return false;
				if ((this.m_FunctionVersionSetting != null && obj.FunctionVersionSetting != null) && (!(obj.FunctionVersionSetting.Equals(this.m_FunctionVersionSetting)))) return false;
				if ((this.m_DeviceLoginSetting == null && obj.DeviceLoginSetting != null) || (this.m_DeviceLoginSetting != null && obj.DeviceLoginSetting == null)) return false;
				if ((this.m_DeviceLoginSetting != null && obj.DeviceLoginSetting != null) && (!(obj.DeviceLoginSetting.Equals(this.m_DeviceLoginSetting)))) return false;
				if ((this.m_ReceiveSetting == null && obj.ReceiveSetting != null) || (this.m_ReceiveSetting != null && obj.ReceiveSetting == null)) return false;
				if ((this.m_ReceiveSetting != null && obj.ReceiveSetting != null) && (!(obj.ReceiveSetting.Equals(this.m_ReceiveSetting)))) return false;
				return true;
			}
			else
			{
				return false;
			}
		}

		public SendSetting SendSetting {
			get { return this.m_SendSetting; }
			set { this.m_SendSetting = value; }
		}


		public FunctionVersionSetting FunctionVersionSetting {
			get { return this.m_FunctionVersionSetting; }
			set { this.m_FunctionVersionSetting = value; }
		}


		public DeviceLoginSetting DeviceLoginSetting {
			get { return this.m_DeviceLoginSetting; }
			set { this.m_DeviceLoginSetting = value; }
		}


		public ReceiveSetting ReceiveSetting {
			get { return this.m_ReceiveSetting; }
			set { this.m_ReceiveSetting = value; }
		}
	}
}
