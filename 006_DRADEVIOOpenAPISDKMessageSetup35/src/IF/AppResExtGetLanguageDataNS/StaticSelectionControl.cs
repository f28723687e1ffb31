using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetLanguageDataNS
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
    /// Deep copy of the object
    /// </summary>
    /// <returns>a copy of the object</returns>
    public StaticSelectionControl Clone()
    {
      // A null SelectionList stays null. Otherwise the copy gets its own clone.
      StaticSelectionControl copy = new StaticSelectionControl();

      if (this.m_SelectionList != null)
      {
        copy.SelectionList = this.m_SelectionList.Clone();
      }

      return copy;
     }
    /// <summary> 
    /// 
    /// Determine whether the source object's elements match the current object's
    /// </summary>
    /// <param name="obj">Source object to compare</param>
    /// <returns>true-The object's elements match the current ones, false-Not matched</returns>
    public bool Equals(StaticSelectionControl obj)
    {
      // Null arguments never match.
      if(obj == null) return(false);
 
      // Null and non-null lists differ. When both exist, the list type's own Equals decides.
      if(m_SelectionList==null && obj.SelectionList!=null
        || m_SelectionList!=null && obj.SelectionList==null)
      {
        return(false);
      }

      if(m_SelectionList!=null && obj.SelectionList!=null)
      {
        if(!obj.SelectionList.Equals(this.m_SelectionList)) 
        {
          return(false);
        }
      }

      return(true);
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
