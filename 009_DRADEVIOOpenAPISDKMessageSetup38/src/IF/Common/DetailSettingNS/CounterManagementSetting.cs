using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS
{
  /// <summary>
  /// アプリケーションカウンタ管理機能設定のコンポーネントクラスです 。
  /// </summary>
  public class CounterManagementSetting
  {
    /// <summary>
    /// 通知タイミング 
    /// </summary>
    private string m_NotifyTiming;
    /// <summary>
    /// カウンタ通知フォーマット
    /// </summary>
    private string m_CounterNotificationFormat;

    /// <summary>
    /// Constructor
    /// </summary>
    public CounterManagementSetting()
    {
    }
    /// <summary>
    /// 通知タイミング 
    /// </summary>
    public string NotifyTiming
    {
      get{return(this.m_NotifyTiming);}
      set{this.m_NotifyTiming=value;}
    }
    /// <summary>
    /// カウンタ通知フォーマット
    /// </summary>
    public string CounterNotificationFormat
    {
      get{return(this.m_CounterNotificationFormat);}
      set{this.m_CounterNotificationFormat=value;}
    }
  }
}
