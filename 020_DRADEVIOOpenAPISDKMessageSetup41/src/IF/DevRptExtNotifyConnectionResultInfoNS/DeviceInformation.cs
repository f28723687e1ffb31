/*
 * Describes one device in a connection-result notification: its device ID, target server type,
 * server address type and a nested communication confirmation result. Clone copies the three
 * strings and clones the nested result when present. Equals compares the same four fields in
 * order, requiring matching null-ness and then equal values.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CommunicationConfirmationResultInfoNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.DevRptExtNotifyConnectionResultInfoNS
{
	/// <summary>
	/// 機器情報
	/// </summary>
	/// <remarks>
	/// 機器情報を扱うクラスです。
	/// 複数の機器情報はこのクラスの配列またはリストを用いて保持します。 
	/// </remarks>
	public class DeviceInformation
	{
		/// <summary>デバイスID</summary>
		private string m_DeviceID;

		/// <summary>対象ｻｰﾊﾞｰ種別</summary>
		private string m_TargetServerType;

		/// <summary>ｻｰﾊﾞｰｱﾄﾞﾚｽ種別</summary>
		private string m_ServerAddressType;
		
		/// <summary>通信確認結果情報</summary>
		private CommunicationConfirmationResultInfo m_CommunicationConfirmationResultInfo;

		public DeviceInformation() {
			// Only the nested result is set explicitly; the strings are null by default, so a new
			// instance has every field unset.
			m_CommunicationConfirmationResultInfo = null;
		}

		public DeviceInformation Clone()
		{
			DeviceInformation c = new DeviceInformation();
			// Strings are shared by reference, which still gives an independent copy because they
			// cannot change.
			c.DeviceID = m_DeviceID;
			c.TargetServerType = m_TargetServerType;
			c.ServerAddressType = m_ServerAddressType;
			// Cloning only a present result keeps null in the copy, and a cloned result can be
			// changed without touching this instance.
			if (m_CommunicationConfirmationResultInfo != null) {
				c.CommunicationConfirmationResultInfo = m_CommunicationConfirmationResultInfo.Clone();
			}
			return c;
		}
		
		public bool Equals(DeviceInformation obj)
		{
			// A null argument returns false; otherwise the first field that differs ends the
			// comparison.
			if (obj != null)
			{
                // Each string counts as equal only when both sides are null, or both are set and
                // match exactly; for example DeviceID null here and "X" there returns false.
                if ((this.m_DeviceID == null) && (obj.m_DeviceID != null))
                {return false;}
                if ((this.m_DeviceID != null) && (obj.m_DeviceID == null))
                {return false;}
                if ((this.m_DeviceID != null) && (obj.m_DeviceID != null))
                {if (! obj.m_DeviceID.Equals(this.m_DeviceID))
                    {return false;}
                }
                if ((this.m_TargetServerType == null) && (obj.m_TargetServerType != null))
                {return false;}
                if ((this.m_TargetServerType != null) && (obj.m_TargetServerType == null))
                {return false;}
                if ((this.m_TargetServerType != null) && (obj.m_TargetServerType != null))
                {if (! obj.m_TargetServerType.Equals(this.m_TargetServerType))
                    {return false;}
                }
                if ((this.m_ServerAddressType == null) && (obj.m_ServerAddressType != null))
                {return false;}
                if ((this.m_ServerAddressType != null) && (obj.m_ServerAddressType == null))
                {return false;}
                if ((this.m_ServerAddressType != null) && (obj.m_ServerAddressType != null))
                {if (! obj.m_ServerAddressType.Equals(this.m_ServerAddressType))
                    {return false;}
                }
                // The nested result is compared through its own Equals after the same null checks
                // as the strings.
                if ((this.m_CommunicationConfirmationResultInfo == null) && (obj.CommunicationConfirmationResultInfo != null))
                {return false;}
                if ((this.m_CommunicationConfirmationResultInfo != null) && (obj.CommunicationConfirmationResultInfo == null))
                {return false;}
                if ((this.m_CommunicationConfirmationResultInfo != null) && (obj.CommunicationConfirmationResultInfo != null))
                {if (! obj.CommunicationConfirmationResultInfo.Equals(this.m_CommunicationConfirmationResultInfo))
                    {return false;}
                }
                
                // Reached only when all four fields matched.
                return true;
			}
			else
			{
			return false;
			}
		}

		/// <summary>デバイスID</summary>
		public string DeviceID
		{
			get {return m_DeviceID;} 
			set {m_DeviceID = value;}
		}

		/// <summary>対象ｻｰﾊﾞｰ種別</summary>
		public string TargetServerType
		{
			get {return m_TargetServerType;} 
			set {m_TargetServerType = value;}
		}

		/// <summary>ｻｰﾊﾞｰｱﾄﾞﾚｽ種別</summary>
		public string ServerAddressType
		{
			get {return m_ServerAddressType;} 
			set {m_ServerAddressType = value;}
		}

		/// <summary>通信確認結果情報</summary>
		public CommunicationConfirmationResultInfo CommunicationConfirmationResultInfo
		{
			get {return m_CommunicationConfirmationResultInfo;} 
			set {m_CommunicationConfirmationResultInfo = value;}
		}
	}
}
