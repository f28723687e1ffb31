using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetLanguageDataNS
{
  /// <summary>
  /// Character String System Component Class
  /// </summary>
  public class CustomSetting
  {
    /// <summary>
    /// ボタンの種類
    /// </summary>
    private string m_ID;
    /// <summary>
    /// メッセージの種類
    /// </summary>
    private string m_Type;
    /// <summary>
    /// 項目名
    /// </summary>
    private string m_Name;

    /// <summary>
    /// Constructor
    /// </summary>
    public CustomSetting()
    {
    }
    /// <summary>
    /// Deep copy of the object
    /// </summary>
    /// <returns>a copy of the object</returns>
    public CustomSetting Clone()
    {
      // All three fields are immutable strings, so copying the references gives a full deep copy.
      CustomSetting copy = new CustomSetting();

      copy.ID = this.m_ID;

      copy.Type = this.m_Type;

      copy.Name = this.m_Name;

      return copy;
     }
    /// <summary>
    /// Determine whether the source object's elements match the current object's
    /// </summary>
    /// <param name="obj">Source object to compare</param>
    /// <returns>true-The object's elements match the current ones, false-Not matched</returns>
    public bool Equals(CustomSetting obj)
    {
      // Null arguments never match. ID, Type and Name are each compared by ordinal string
      // equality, with null equal only to null.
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

      if(m_Type==null && obj.Type!=null
        || m_Type!=null && obj.Type==null)
      {
        return(false);
      }

      if(m_Type!=null && obj.Type!=null)
      {
        if(!obj.Type.Equals(this.m_Type)) 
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
    /// メッセージの種類
    /// </summary>
    public string Type
    {
      get{return(this.m_Type);}
      set{this.m_Type=value;}
    }
    /// <summary>
    /// 項目名
    /// </summary>
    public string Name
    {
      get{return(this.m_Name);}
      set{this.m_Name=value;}
    }
  }
}
