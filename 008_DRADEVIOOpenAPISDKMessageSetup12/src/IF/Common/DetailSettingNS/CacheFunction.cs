using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
{
  /// <summary>
  /// Cache Function Usage
  /// </summary>
  public class CacheFunction
  {
    /// <summary>
    /// Enable/Disable Cache Feature
    /// </summary>
    private string m_Enable;

    /// <summary>
    /// Constructor
    /// </summary>
    public CacheFunction()
    {
    }
    /// <summary>
    /// Enable/Disable Cache Feature
    /// </summary>
    public string Enable
    {
      get{return(this.m_Enable);}
      set{this.m_Enable=value;}
    }
  }
}
