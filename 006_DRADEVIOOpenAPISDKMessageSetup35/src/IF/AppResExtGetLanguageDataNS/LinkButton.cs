using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetLanguageDataNS
{
  /// <summary>
  /// Character String System Component Class
  /// </summary>
  public class LinkButton
  {
    /// <summary>
    /// ボタンの種類
    /// </summary>
    private string m_ID;
    /// <summary>
    /// ボタン名称名称
    /// </summary>
    private string m_Name;

    /// <summary>
    /// Constructor
    /// </summary>
    public LinkButton()
    {
    }
    /// <summary>
    /// Deep copy of the object
    /// </summary>
    /// <returns>a copy of the object</returns>
    public LinkButton Clone()
    {
      // ID and Name are immutable strings, so copying the references gives a full deep copy.
      LinkButton copy = new LinkButton();

      copy.ID = this.m_ID;

      copy.Name = this.m_Name;

      return copy;
     }
    /// <summary>
    /// Determine whether the source object's elements match the current object's
    /// </summary>
    /// <param name="obj">Source object to compare</param>
    /// <returns>true-The object's elements match the current ones, false-Not matched</returns>
    public bool Equals(LinkButton obj)
    {
      // Null arguments never match. Each field matches only on null-with-null or ordinal string
      // equality.
      if(obj == null) return(false);
 
      if(m_ID==null && obj.ID!=null
        || m_ID!=null && obj.ID==null)
      {
        return(false);
      }

      if(m_ID!=null && obj.ID!=null)
      {
        if(!obj.ID.Equals(this.m_ID)) 
        {
          return(false);
        }
      }

      if(m_Name==null && obj.Name!=null
        || m_Name!=null && obj.Name==null)
      {
        return(false);
      }

      if(m_Name!=null && obj.Name!=null)
      {
        if(!obj.Name.Equals(this.m_Name)) 
        {
          return(false);
        }
      }

      return(true);
    }
    /// <summary>
    /// ボタンの種類
    /// </summary>
    public string ID
    {
      get{return(this.m_ID);}
      set{this.m_ID=value;}
    }
    /// <summary>
    /// ボタン名称名称
    /// </summary>
    public string Name
    {
      get{return(this.m_Name);}
      set{this.m_Name=value;}
    }
  }
}
