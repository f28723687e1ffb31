/*
 * Holds a request that groups an application registration, a custom setting and a control list,
 * and routes XML conversion to DataModelsBase through typed wrappers. There is only a
 * parameterless constructor, so callers fill the three properties after construction. Clone
 * deep-copies each non-null member through its own Clone. Equals walks the members in declaration
 * order, treats matching nulls as equal and stops at the first difference.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomControlNS
{
    /// <summary>
    /// ReqSetCustomControl
    /// </summary>
    public class ReqSetCustomControl : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
	    private ApplicationRegistration
		    m_ApplicationRegistration;
	    private CustomSetting
		    m_CustomSetting;
	    private ControlList
		    m_ControlList;
	    #region コンストラクタ
	    /// <summary>
	    /// All three members stay null until the matching setter is called.
	    /// </summary>
	    public ReqSetCustomControl()
	    {
		    m_ApplicationRegistration = null;
		    m_CustomSetting = null;
		    m_ControlList = null;
	    }
	    #endregion
	
	    #region StringにシリアライズするメソッドとStringからデシリアライズするメソッド
	    public string XmlSerialize()
	    {
		    return base.XmlSerialize();
	    }
	
	    public ReqSetCustomControl XmlDeserialize(string s)
	    {
		    // The cast assumes the base returns a ReqSetCustomControl; any other runtime type
		    // makes it throw InvalidCastException.
		    return (ReqSetCustomControl)base.XmlDeserialize(s);
	    }
	    #endregion
	
	    /// <summary>
	    /// Copy
	    /// </summary>
	    public ReqSetCustomControl Clone()
	    {
		    // Members left null here stay null in the copy because the guards below skip them.
		    ReqSetCustomControl ret = new ReqSetCustomControl();
		    if(m_ApplicationRegistration != null) ret.ApplicationRegistration = m_ApplicationRegistration.Clone();
		    if(m_CustomSetting != null) ret.CustomSetting = m_CustomSetting.Clone();
		    // The control list is copied through its own Clone rather than shared, so edits to the
		    // copy's list do not reach this request.
		    if(m_ControlList != null) ret.ControlList = m_ControlList.Clone();
		
		    return ret;
	    }

        /// <summary>
        /// 等価判定
        /// </summary>
        public bool Equals(ReqSetCustomControl obj)
	    {
		    if( obj != null )
		    {
			    // A member that is null on only one side makes the requests unequal; for example,
			    // a request with a registration is unequal to one without a registration, and the
			    // comparison stops here.
			    if( ( m_ApplicationRegistration == null && obj.ApplicationRegistration != null ) || ( m_ApplicationRegistration != null && obj.ApplicationRegistration == null ) ) return false;
			    if( m_ApplicationRegistration != null && obj.ApplicationRegistration != null )
			    {
				    if( obj.ApplicationRegistration.Equals( m_ApplicationRegistration ) == false ) return false;
			    }
			    if( ( m_CustomSetting == null && obj.CustomSetting != null ) || ( m_CustomSetting != null && obj.CustomSetting == null ) ) return false;
			    if( m_CustomSetting != null && obj.CustomSetting != null )
			    {
				    if( obj.CustomSetting.Equals( m_CustomSetting ) == false ) return false;
			    }
			    if( ( m_ControlList == null && obj.ControlList != null ) || ( m_ControlList != null && obj.ControlList == null ) ) return false;
			    if( m_ControlList != null && obj.ControlList != null )
			    {
				    // Delegates to the argument's ControlList.Equals, so that type's rules decide
				    // whether the two lists match.
				    if( obj.ControlList.Equals( m_ControlList ) == false ) return false;
			    }
			
			    return true;
		    }
		
		    // A null argument returns false whatever this instance holds.
		    return false;
	    }
	
	    /// <summary>
	    /// ApplicationRegistration 
	    /// NumParameters=1
	    /// </summary>
	    public ApplicationRegistration ApplicationRegistration
	    {
		    get{ return this.m_ApplicationRegistration; }
		    set{ this.m_ApplicationRegistration = value; }
	    }
	
	    /// <summary>
	    /// CustomSetting 
	    /// NumParameters=2
	    /// </summary>
	    public CustomSetting CustomSetting
	    {
		    get{ return this.m_CustomSetting; }
		    set{ this.m_CustomSetting = value; }
	    }
	
	    /// <summary>
	    /// ControlList 
	    /// NumParameters=3
	    /// </summary>
	    public ControlList ControlList
	    {
		    get{ return this.m_ControlList; }
		    set{ this.m_ControlList = value; }
	    }
	    
    }
}
