/*
 * Wraps a single SelectionList for the language-data request. Clone deep-copies the list through
 * its own Clone when it is present. Equals treats two null lists as equal and a null against a
 * list as different, and otherwise defers to the argument's SelectionList.Equals.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS
{
    /// <summary>
    /// ReqSetLanguageData
    /// </summary>
    public class StaticMultipleSelectionControl
    {
	    private SelectionList
		    m_SelectionList;
	    #region コンストラクタ
	    public StaticMultipleSelectionControl()
	    {
		    m_SelectionList = null;
	    }
	    public StaticMultipleSelectionControl(SelectionList selectionList )
	    {
		    // The list is stored by reference, so later edits the caller makes to it show through
		    // this object.
		    this.m_SelectionList = selectionList ;
	    }
	    #endregion
	
	    /// <summary>
	    /// Copy
	    /// </summary>
	    public StaticMultipleSelectionControl Clone()
	    {
		    StaticMultipleSelectionControl ret = new StaticMultipleSelectionControl();
		    // Guarded so a null list stays null in the copy instead of calling Clone on null.
		    if(this.m_SelectionList != null) ret.SelectionList = this.m_SelectionList.Clone();
		
		    return ret;
	    }
	    /// <summary>
	    /// 等価判定
	    /// </summary>
	    public bool Equals(StaticMultipleSelectionControl obj)
	    {
		    if( obj != null )
		    {
			    if( ( m_SelectionList == null && obj.SelectionList != null ) || ( m_SelectionList != null && obj.SelectionList == null ) ) return false;
			    if( m_SelectionList != null && obj.SelectionList != null )
			    {
				    if( obj.SelectionList.Equals( m_SelectionList ) == false ) return false;
			    }
			
			    return true;
		    }
		
		    return false;
	    }
	
	    /// <summary>
	    /// SelectionList 
	    /// NumParameters=1
	    /// </summary>
	    public SelectionList SelectionList
	    {
		    get{ return this.m_SelectionList; }
		    set{ this.m_SelectionList = value; }
	    }
	    
    }
    
}
