/*
 * Describes one device in a connection-result report: a device ID, a target server type and a
 * server address type as strings, plus a nested communication confirmation result. Clone shares
 * the three strings and deep-copies the nested result through its own Clone. Equals compares the
 * four members in that order with null-aware checks and returns false at the first difference.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS
{
    /// <summary>
    /// RptNotifyConnectionResultInfo
    /// </summary>
    public class DeviceInformation
    {
	    private string m_DeviceID;
	    private string m_TargetServerType;
	    private string m_ServerAddressType;
	    private Common.CommunicationConfirmationResultInfoNS.CommunicationConfirmationResultInfo
		    m_CommunicationConfirmationResultInfo;
	
	    /// <summary>
	    /// Only the nested result is reset explicitly; the three strings start null as field
	    /// defaults.
	    /// </summary>
	    public DeviceInformation()
	    {
		    m_CommunicationConfirmationResultInfo = null;
	    }
	
	    /// <summary>
	    /// Copy
	    /// </summary>
	    public DeviceInformation Clone()
	    {
		    DeviceInformation ret = new DeviceInformation();
		    ret.DeviceID = m_DeviceID;
		    ret.TargetServerType = m_TargetServerType;
		    ret.ServerAddressType = m_ServerAddressType;
		    // Guarded so a null result stays null in the copy instead of calling Clone on null.
		    if(m_CommunicationConfirmationResultInfo != null) ret.CommunicationConfirmationResultInfo = m_CommunicationConfirmationResultInfo.Clone();
		
		    return ret;
	    }
	
	    /// <summary>
	    /// 等価判定
	    /// </summary>
	    public bool Equals(DeviceInformation obj)
	    {
		    if( obj != null )
		    {
			    // Example: two devices with ID "A" pass this pair, but if one has TargetServerType
			    // null and the other "x", the next pair returns false.
			    if( ( m_DeviceID == null && obj.DeviceID != null ) || ( m_DeviceID != null && obj.DeviceID == null ) ) return false;
			    if( m_DeviceID != null && obj.DeviceID != null )
			    {
				    if( obj.DeviceID.Equals( m_DeviceID ) == false ) return false;
			    }
			    if( ( m_TargetServerType == null && obj.TargetServerType != null ) || ( m_TargetServerType != null && obj.TargetServerType == null ) ) return false;
			    if( m_TargetServerType != null && obj.TargetServerType != null )
			    {
				    if( obj.TargetServerType.Equals( m_TargetServerType ) == false ) return false;
			    }
			    if( ( m_ServerAddressType == null && obj.ServerAddressType != null ) || ( m_ServerAddressType != null && obj.ServerAddressType == null ) ) return false;
			    if( m_ServerAddressType != null && obj.ServerAddressType != null )
			    {
				    if( obj.ServerAddressType.Equals( m_ServerAddressType ) == false ) return false;
			    }
			    if( ( m_CommunicationConfirmationResultInfo == null && obj.CommunicationConfirmationResultInfo != null ) || ( m_CommunicationConfirmationResultInfo != null && obj.CommunicationConfirmationResultInfo == null ) ) return false;
			    if( m_CommunicationConfirmationResultInfo != null && obj.CommunicationConfirmationResultInfo != null )
			    {
				    // Delegates to the argument's nested object, so its Equals decides whether the
				    // results match.
				    if( obj.CommunicationConfirmationResultInfo.Equals( m_CommunicationConfirmationResultInfo ) == false ) return false;
			    }
			
			    return true;
		    }
		
		    // A null argument is never equal, even to an instance whose members are all null.
		    return false;
	    }
	
	    /// <summary>
	    /// DeviceID 
	    /// NumParameters=1
	    /// </summary>
	    public string DeviceID
	    {
		    get{ return this.m_DeviceID; }
		    set{ this.m_DeviceID = value; }
	    }
	
	    /// <summary>
	    /// TargetServerType 
	    /// NumParameters=2
	    /// </summary>
	    public string TargetServerType
	    {
		    get{ return this.m_TargetServerType; }
		    set{ this.m_TargetServerType = value; }
	    }
	
	    /// <summary>
	    /// ServerAddressType 
	    /// NumParameters=3
	    /// </summary>
	    public string ServerAddressType
	    {
		    get{ return this.m_ServerAddressType; }
		    set{ this.m_ServerAddressType = value; }
	    }
	
	    /// <summary>
	    /// CommunicationConfirmationResultInfo 
	    /// NumParameters=4
	    /// </summary>
	    public Common.CommunicationConfirmationResultInfoNS.CommunicationConfirmationResultInfo CommunicationConfirmationResultInfo
	    {
		    get{ return this.m_CommunicationConfirmationResultInfo; }
		    set{ this.m_CommunicationConfirmationResultInfo = value; }
	    }
	    
    }
}
