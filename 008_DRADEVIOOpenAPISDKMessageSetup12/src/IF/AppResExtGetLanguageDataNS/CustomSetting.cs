using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetLanguageDataNS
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
