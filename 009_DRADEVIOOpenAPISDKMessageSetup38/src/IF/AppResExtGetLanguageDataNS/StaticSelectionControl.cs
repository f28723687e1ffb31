using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetLanguageDataNS
{
  /// <summary>
  /// Static Selection Button
  /// </summary>
  public class StaticSelectionControl
  {
    /// <summary>
    /// SelectionList
    /// </summary>
    private SelectionList m_SelectionList;

    /// <summary>
    /// Constructor
    /// </summary>
    public StaticSelectionControl()
    {
      m_SelectionList = null;
    }

    /// <summary>
    /// SelectionList
    /// </summary>
    public SelectionList SelectionList
    {
      get{return(this.m_SelectionList);}
      set{this.m_SelectionList=value;}
    }
  }
}
