using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS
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
    /// Deep copy of the object
    /// </summary>
    /// <returns>a copy of the object</returns>
    public CounterManagementSetting Clone()
    {
      // Both fields are immutable strings, so copying the references gives a fully independent
      // copy.
      CounterManagementSetting copy = new CounterManagementSetting();

      copy.NotifyTiming = this.m_NotifyTiming;

      copy.CounterNotificationFormat = this.m_CounterNotificationFormat;

      return copy;
     }
    /// <summary> 
    /// Determine whether the source object's elements match the current object's
    /// </summary>
    /// <param name="obj">Source object to compare</param>
    /// <returns>true-The object's elements match the current ones, false-Not matched</returns>
    public bool Equals(CounterManagementSetting obj)
    {
      // A null argument returns false, even if both fields here are null.
      if(obj == null) return(false);
 
      // One null and one non-null value never match, while two nulls match. Non-null values
      // compare by ordinal string equality.
      if(m_NotifyTiming==null && obj.NotifyTiming!=null
        || m_NotifyTiming!=null && obj.NotifyTiming==null)
      {
        return(false);
      }

      if(m_NotifyTiming!=null && obj.NotifyTiming!=null)
      {
        if(!obj.NotifyTiming.Equals(this.m_NotifyTiming)) 
        {
          return(false);
        }
      }

      if(m_CounterNotificationFormat==null && obj.CounterNotificationFormat!=null
        || m_CounterNotificationFormat!=null && obj.CounterNotificationFormat==null)
      {
        return(false);
      }

      if(m_CounterNotificationFormat!=null && obj.CounterNotificationFormat!=null)
      {
        if(!obj.CounterNotificationFormat.Equals(this.m_CounterNotificationFormat)) 
        {
          return(false);
        }
      }

      return(true);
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
