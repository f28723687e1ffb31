using System;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScreenNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
{
  /// <summary>
  /// External Application Function Switch Screen Component
  /// </summary>
  public class ScreenParts
  {
    /// <summary>
    /// 面ID
    /// </summary>
    private string m_ID;
    /// <summary>
    /// 面名称
    /// </summary>
    private string m_Message;
    /// <summary>
    /// 面名称(短縮名称)
    /// </summary>
    private string m_ShortMessage;
    /// <summary>
    /// Link to otherscreens
    /// </summary>
    private LinkButtonList m_LinkButtonList;
    /// <summary>
    /// キャンセルボタン
    /// </summary>
    private CancelButton m_CancelButton;
    /// <summary>
    /// 画面部品制御情報
    /// </summary>
    private ScreenPartsControlList m_ScreenPartsControlList;

    /// <summary>
    /// Constructor
    /// </summary>
    public ScreenParts()
    {
      m_LinkButtonList = null;
      m_CancelButton = null;
      m_ScreenPartsControlList = null;
    }

    /// <summary>
    /// 面ID
    /// </summary>
    public string ID
    {
      get{return(this.m_ID);}
      set{this.m_ID=value;}
    }
    /// <summary>
    /// 面名称
    /// </summary>
    public string Message
    {
      get{return(this.m_Message);}
      set{this.m_Message=value;}
    }
    /// <summary>
    /// 面名称(短縮名称)
    /// </summary>
    public string ShortMessage
    {
      get{return(this.m_ShortMessage);}
      set{this.m_ShortMessage=value;}
    }
    /// <summary>
    /// Link to otherscreens
    /// </summary>
    public LinkButtonList LinkButtonList
    {
      get{return(this.m_LinkButtonList);}
      set{this.m_LinkButtonList=value;}
    }
    /// <summary>
    /// キャンセルボタン
    /// </summary>
    public CancelButton CancelButton
    {
      get{return(this.m_CancelButton);}
      set{this.m_CancelButton=value;}
    }
    /// <summary>
    /// 画面部品制御情報
    /// </summary>
    public ScreenPartsControlList ScreenPartsControlList
    {
      get{return(this.m_ScreenPartsControlList);}
      set{this.m_ScreenPartsControlList=value;}
    }
  }
}
