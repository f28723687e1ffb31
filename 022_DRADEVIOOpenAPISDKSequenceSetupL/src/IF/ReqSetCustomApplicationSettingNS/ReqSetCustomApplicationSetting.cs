/*
 * Holds a request made of a kind string, an app button and an application grouping setting, and
 * passes XML conversion to DataModelsBase through typed wrappers. Clone builds a fresh instance
 * and deep-copies the two nested objects through their own Clone methods. The string is shared,
 * which is enough because strings are immutable, and a null member stays null in the copy. Equals
 * compares the members one by one: two nulls count as equal, and a null on only one side counts as
 * different.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS
{
    /// <summary>
    /// ReqSetCustomApplicationSetting
    /// </summary>
    public class ReqSetCustomApplicationSetting : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
	    /// <summary>
	    /// Free-form text with no checks on its value; Equals compares it by exact ordinal
	    /// characters.
	    /// </summary>
	    private string
		    m_Kind;
	    private AppButton
		    m_AppButton;
	    private Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting
		    m_ApplicationGroupingSetting;
	    #region コンストラクタ
	    /// <summary>
	    /// Leaves every member null, which Clone relies on so that null members need no assignment
	    /// in the copy.
	    /// </summary>
	    public ReqSetCustomApplicationSetting()
	    {
		    m_AppButton = null;
		    m_ApplicationGroupingSetting = null;
		    m_Kind = null;
	    }
	    /// <summary>
	    /// Keeps the given references instead of cloning them, so later changes to the passed
	    /// AppButton or grouping object show through this request.
	    /// </summary>
	    public ReqSetCustomApplicationSetting(
		    AppButton appButton ,
		    Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting applicationGroupingSetting ,
		    string kind )
	    {
		    this.m_AppButton = appButton ;
		    this.m_Kind = kind ;
		    this.m_ApplicationGroupingSetting = applicationGroupingSetting ;
	    }
	    #endregion
	
	    #region StringにシリアライズするメソッドとStringからデシリアライズするメソッド
	    public string XmlSerialize()
	    {
		    return base.XmlSerialize();
	    }
	
	    public ReqSetCustomApplicationSetting XmlDeserialize(string s)
	    {
		    // The cast assumes the base returns a ReqSetCustomApplicationSetting; any other
		    // runtime type makes it throw InvalidCastException.
		    return (ReqSetCustomApplicationSetting)base.XmlDeserialize(s);
	    }
	    #endregion
	
	    /// <summary>
	    /// Copy
	    /// </summary>
	    public ReqSetCustomApplicationSetting Clone()
	    {
		    // Starts from the parameterless constructor, so any member skipped by the guards below
		    // stays null.
		    ReqSetCustomApplicationSetting ret = new ReqSetCustomApplicationSetting();
		    if(m_Kind != null) ret.Kind = m_Kind;
		    // Nested objects go through their own Clone so the copy shares no AppButton or
		    // grouping object with this instance.
		    if(m_AppButton != null) ret.AppButton = m_AppButton.Clone();
		    if(m_ApplicationGroupingSetting != null) ret.ApplicationGroupingSetting = m_ApplicationGroupingSetting.Clone();
		
		    return ret;
	    }

        /// <summary>
        /// 等価判定
        /// </summary>
        public bool Equals(ReqSetCustomApplicationSetting obj)
	    {
		    if( obj != null )
		    {
			    // Order is Kind, then AppButton, then grouping setting, and the first mismatch
			    // returns false; for example Kind "A" against a null Kind fails here before
			    // AppButton is examined.
			    if( ( m_Kind == null && obj.Kind != null ) || ( m_Kind != null && obj.Kind == null ) ) return false;
			    if( m_Kind != null && obj.Kind != null )
			    {
				    if( obj.Kind.Equals( m_Kind ) == false ) return false;
			    }
			    if( ( m_AppButton == null && obj.AppButton != null ) || ( m_AppButton != null && obj.AppButton == null ) ) return false;
			    if( m_AppButton != null && obj.AppButton != null )
			    {
				    // Calls Equals on the argument's AppButton with this instance's value, so that
				    // type's Equals decides the outcome.
				    if( obj.AppButton.Equals( m_AppButton ) == false ) return false;
			    }
			    if( ( m_ApplicationGroupingSetting == null && obj.ApplicationGroupingSetting != null ) || ( m_ApplicationGroupingSetting != null && obj.ApplicationGroupingSetting == null ) ) return false;
			    if( m_ApplicationGroupingSetting != null && obj.ApplicationGroupingSetting != null )
			    {
				    if( obj.ApplicationGroupingSetting.Equals( m_ApplicationGroupingSetting ) == false ) return false;
			    }
			
			    return true;
		    }
		
		    // A null argument is never equal, even to an instance whose members are all null.
		    return false;
	    }
	
	    /// <summary>
	    /// Kind 
	    /// NumParameters=1
	    /// </summary>
	    public string Kind
	    {
		    get{ return this.m_Kind; }
		    set{ this.m_Kind = value; }
	    }
	
	    /// <summary>
	    /// AppButton 
	    /// NumParameters=2
	    /// </summary>
	    public AppButton AppButton
	    {
		    get{ return this.m_AppButton; }
		    set{ this.m_AppButton = value; }
	    }
	
	    /// <summary>
	    /// ApplicationGroupingSetting 
	    /// NumParameters=3
	    /// </summary>
	    public Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting ApplicationGroupingSetting
	    {
		    get{ return this.m_ApplicationGroupingSetting; }
		    set{ this.m_ApplicationGroupingSetting = value; }
	    }
	    
    }
}
