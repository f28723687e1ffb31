using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetLanguageDataNS
{
  /// <summary>
  /// Character String System Component Class
  /// </summary>
  public class ListButton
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
    public ListButton()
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
    /// ボタン名称名称
    /// </summary>
    public string Name
    {
      get{return(this.m_Name);}
      set{this.m_Name=value;}
    }
  }
}
