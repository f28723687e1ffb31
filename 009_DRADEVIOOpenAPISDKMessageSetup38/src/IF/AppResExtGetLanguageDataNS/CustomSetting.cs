using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetLanguageDataNS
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
