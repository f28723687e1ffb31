/*
 * Defines two single-member holders for the language-data response: one wraps a text value and one
 * wraps a ListButton. Both Clone methods return an independent object: the string is shared
 * because it is immutable, and the ListButton is cloned when present. Both Equals methods treat
 * two nulls as equal, a null on one side as different, and a null argument as unequal.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS
{
    /// <summary>
    /// ResGetLanguageData
    /// </summary>
    public class TextControl
    {
	    private string m_Value;
	    #region コンストラクタ
	    public TextControl()
	    {
	    }
	    public TextControl(string value )
	    {
		    // Stored as given; null is allowed, and Clone and Equals handle it.
		    this.m_Value = value ;
	    }
	    #endregion
	
	    /// <summary>
	    /// Copy
	    /// </summary>
	    public TextControl Clone()
	    {
		    TextControl ret = new TextControl();
		    ret.Value = this.m_Value;
		
		    return ret;
	    }
	
	    /// <summary>
	    /// 等価判定
	    /// </summary>
	    public bool Equals(TextControl obj)
	    {
		    if( obj != null )
		    {
			    if( ( m_Value == null && obj.Value != null ) || ( m_Value != null && obj.Value == null ) ) return false;
			    if( m_Value != null && obj.Value != null )
			    {
				    // The comparison is ordinal and case-sensitive, so "Abc" and "abc" differ.
				    if( obj.Value.Equals( m_Value ) == false ) return false;
			    }
			
			    return true;
		    }
		
		    return false;
	    }
	
	    /// <summary>
	    /// Value 
	    /// NumParameters=1
	    /// </summary>
	    public string Value
	    {
		    get{ return this.m_Value; }
		    set{ this.m_Value = value; }
	    }
	    
    }
    
    /// <summary>
    /// ResGetLanguageData
    /// </summary>
    public class StringSelectionControl
    {
	    private ListButton
		    m_ListButton;
	    #region コンストラクタ
	    public StringSelectionControl()
	    {
		    m_ListButton = null;
	    }
	    public StringSelectionControl(ListButton listButton )
	    {
		    this.m_ListButton = listButton ;
	    }
	    #endregion
	
	    /// <summary>
	    /// Copy
	    /// </summary>
	    public StringSelectionControl Clone()
	    {
		    StringSelectionControl ret = new StringSelectionControl();
		    // Cloned only when present, so a null ListButton stays null in the copy.
		    if(this.m_ListButton != null) ret.ListButton = this.m_ListButton.Clone();
		
		    return ret;
	    }
	
	    /// <summary>
	    /// 等価判定
	    /// </summary>
	    public bool Equals(StringSelectionControl obj)
	    {
		    if( obj != null )
		    {
			    if( ( m_ListButton == null && obj.ListButton != null ) || ( m_ListButton != null && obj.ListButton == null ) ) return false;
			    if( m_ListButton != null && obj.ListButton != null )
			    {
				    // Delegates to the argument's ListButton.Equals, so that type decides whether
				    // the buttons match.
				    if( obj.ListButton.Equals( m_ListButton ) == false ) return false;
			    }
			
			    return true;
		    }
		
		    return false;
	    }
	
	    /// <summary>
	    /// ListButton 
	    /// NumParameters=1
	    /// </summary>
	    public ListButton ListButton
	    {
		    get{ return this.m_ListButton; }
		    set{ this.m_ListButton = value; }
	    }
	    
    }
}
