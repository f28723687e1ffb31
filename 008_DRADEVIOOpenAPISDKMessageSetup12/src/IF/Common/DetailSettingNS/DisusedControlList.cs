using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ControlNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
{
  /// <summary>
  /// Information of Deprecated Control List
  /// </summary>
  public class DisusedControlList
  {
    /// <summary>
    /// コントロール
    /// </summary>
    private Control[] m_Control;

    /// <summary>
    /// Constructor
    /// </summary>
    public DisusedControlList()
    {
      m_Control = null;
    }

    /// <summary>
    /// Control[]数组长度
    /// </summary>
    /// <remarks>
    /// 读取设置请求时提供输出用获取接口，用于向请求数据输入设置。
    /// </remarks>
    public string ArraySize
    {
      // The count is returned as text and a null array reports "0", so this value cannot tell null
      // apart from empty.
      get
      {
        if (this.m_Control == null)
        {
          return "0";
        }
        return this.m_Control.Length.ToString();
      }
      // Assignments are discarded, so a deserialized size never overrides the real array length.
      set
      {
      // 无设置请求时不提供输入用接口，对于请求数据不可做放入设置操作。
      }
    }
    /// <summary>
    /// Control 列表
    /// </summary>
    [XmlElement("Control")]
    public Control[] Control
    {
      get{return(this.m_Control);}
      set{this.m_Control=value;}
    }
  }
}
