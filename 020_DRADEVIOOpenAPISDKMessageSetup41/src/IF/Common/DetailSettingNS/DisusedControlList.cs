/*
 * Manages the array of Control entries for the deprecated-controls list. Clone and Add copy
 * elements through Control.Clone. Equals compares arrays position by position. Add and RemoveAt
 * replace the array with a rebuilt one that is one slot longer or shorter. ArraySize reports the
 * element count as text and ignores writes. The XmlElement attribute on Control makes each entry
 * serialize as a repeated Control element with no wrapping array element.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ControlNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DetailSettingNS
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
    /// Deep copy of the object
    /// </summary>
    /// <returns>a copy of the object</returns>
    public DisusedControlList Clone()
    {
      DisusedControlList copy = new DisusedControlList();

      if (this.m_Control != null)
      {
        // The copy keeps the same length, and null slots stay null because only non-null entries
        // are cloned.
        copy.Control = new Control[this.m_Control.Length];
        for (int i = 0; i < this.m_Control.Length; i++)
        {
          if (this.m_Control[i] != null)
          {
            copy.Control[i] = this.m_Control[i].Clone();
          }
        }
      }

      return copy;
    }
    /// <summary> 
    /// 
    /// Determine whether the source object's elements match the current object's
    /// </summary>
    /// <param name="obj">Source object to compare</param>
    /// <returns>true-The object's elements match the current ones, false-Not matched</returns>
    public bool Equals(DisusedControlList obj)
    {
      if(obj == null) return(false);
      
      if(obj != null)
      {      
        if(m_Control==null && obj.Control!=null
          || m_Control!=null && obj.Control==null)
        {
          return(false);
        }

        
        if(m_Control!=null && obj.Control!=null)
        {
          // Arrays of different lengths are rejected before any element is examined. Order
          // matters, so [a, b] and [b, a] do not match.
          if(m_Control.Length!=obj.Control.Length)
          {
            return(false);
          }
          for(int i1=0;i1<m_Control.Length;i1++)
          {
            if(m_Control[i1]==null && obj.Control[i1]!=null
              || m_Control[i1]!=null && obj.Control[i1]==null)
            {
              return(false);
            }

            if(m_Control[i1]!=null && obj.Control[i1]!=null)
            {
              if(!obj.Control[i1].Equals(this.m_Control[i1]))
              {
                return(false);
              }
            }
            else
            {
              continue;
            }
          }
        }
      }
      else
      { 
        return(false); 
      }

      return(true);
    }
    /// <summary>
    /// Control[]数组的添加方法。
    /// </summary>
    /// <param name="target">添加对象的实例</param>
    /// <returns>已添加对象的索引</returns>
    public int Add(Control target)
    {
      // Example: with 2 entries, a 3-slot array is built, entries 0 and 1 are cloned in, the clone
      // of target goes to slot 2, and 2 is returned. A null target throws at target.Clone().
      int returnValue = 0;

      if (this.m_Control == null)
      {
        // A null array is treated as empty, so the first Add returns index 0.
        this.m_Control = new Control[0];
      }

      Control[] newArrayObject = new Control[this.m_Control.Length + 1];

      for (int i = 0; i< this.m_Control.Length; i++)
      {
        if (this.m_Control[i] != null)
        {
          // Existing entries are re-cloned on every Add, so Control objects read earlier no longer
          // belong to the stored array.
          newArrayObject[i]=this.m_Control[i].Clone();
        }
      }

      newArrayObject[this.m_Control.Length] = target.Clone();

      this.m_Control = newArrayObject;

      returnValue = this.m_Control.Length-1;

      return(returnValue);
    }

    /// <summary>
    /// Control[]数组的删除方法。
    /// </summary>
    /// <param name="target">删除对象的索引</param>
    public void RemoveAt(int target)
    {
      if (this.m_Control == null)
      {
        return;
      }

      // An out-of-range or negative index is ignored without error.
      if (target < 0 || target >= this.m_Control.Length)
      {
        return;
      }

      int j = 0;

      // Example: with 3 entries and target 1, the new array has 2 slots; i=0 goes to j=0 and i=2
      // goes to j=1. j advances even past null entries, so positions stay aligned.
      Control[] newArrayObject = new Control[this.m_Control.Length-1];

      for (int i = 0; i< this.m_Control.Length; i++)
      {
        if (target != i)
        {
          if (this.m_Control[i] != null && j < newArrayObject.Length)
          {
            newArrayObject[j] = this.m_Control[i].Clone();
          }
          j++;
        }
      }

      this.m_Control = newArrayObject;

    }
    /// <summary>
    /// Control[]数组长度
    /// </summary>
    /// <remarks>
    /// 读取设置请求时提供输出用获取接口，用于向请求数据输入设置。
    /// </remarks>
    public string ArraySize
    {
      get
      {
        if (this.m_Control == null)
        {
          // A null array reports "0", the same as an empty one.
          return "0";
        }
        return this.m_Control.Length.ToString();
      }
      // Assigned values are discarded, so the count always follows the array.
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
      // Unlike Add, the setter stores the caller's array reference without cloning it.
      set{this.m_Control=value;}
    }
  }
}
