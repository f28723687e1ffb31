/*
 * Groups an Enable flag with a ProtocolVersion object and an ImplementVersion object, both null
 * after construction. Clone builds a deep copy by calling each nested object's own Clone. Equals
 * delegates to each nested object's Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
	public class WsdlVersion
	{
		private bool m_Enable;
		private ProtocolVersion m_ProtocolVersion;
		private ImplementVersion m_ImplementVersion;

		public bool Enable
		{
			set{m_Enable = value;}
			get{return m_Enable;}
		}
		public ProtocolVersion ProtocolVersion
		{
			set{m_ProtocolVersion = value;}
			get{return m_ProtocolVersion;}
		}
		public ImplementVersion ImplementVersion
		{
			set{m_ImplementVersion = value;}
			get{return m_ImplementVersion;}
		}

		public WsdlVersion()
		{
			this.m_ProtocolVersion = null;
			this.m_ImplementVersion = null;
		}

		public WsdlVersion Clone()
		{
			WsdlVersion newClass = new WsdlVersion();

			newClass.Enable = this.m_Enable;
			// A null nested version is simply left null in the copy, because the constructor
			// already sets both fields to null.
			if(this.m_ProtocolVersion != null)
			{
				newClass.ProtocolVersion = m_ProtocolVersion.Clone();
			}
			if(this.m_ImplementVersion != null)
			{
				newClass.ImplementVersion = this.m_ImplementVersion.Clone();
			}

			return newClass;
		}

		public bool Equals(WsdlVersion obj)
		{
			if(obj != null)
			{
				// The flag must match. Each nested version matches when both sides are null, or
				// when both are set and equal by their own Equals. A null argument returns false.
				if (!obj.Enable.Equals(this.m_Enable)) return false;

				if(this.m_ProtocolVersion == null && obj.ProtocolVersion != null) return false;
				if(this.m_ProtocolVersion != null && obj.ProtocolVersion == null) return false;
				if(this.m_ProtocolVersion != null && obj.ProtocolVersion != null && !obj.ProtocolVersion.Equals(this.m_ProtocolVersion)) return false;

				if(this.m_ImplementVersion == null && obj.ImplementVersion != null) return false;
				if(this.m_ImplementVersion != null && obj.ImplementVersion == null) return false;
				if(this.m_ImplementVersion != null && obj.ImplementVersion != null && !obj.ImplementVersion.Equals(this.m_ImplementVersion)) return false;

				return true;
			}
			else
			{
			    return false;
			}
		}
	}
}
