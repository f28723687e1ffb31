using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.LimitationNS
{
  /// <summary>
  /// 保管箱登錄數與上位限制值
  /// </summary>
  public class BoxLimitation
  {
    /// <summary>
    /// 登錄數
    /// </summary>
    private string m_Entry;
    /// <summary>
    /// 上位限制值
    /// </summary>
    private string m_Limit;

    /// <summary>
    /// Constructor
    /// </summary>
    public BoxLimitation()
    {
    }
    /// <summary>
    /// Deep copy of the object
    /// </summary>
    /// <returns>a copy of the object</returns>
    public BoxLimitation Clone()
    {
      // Entry and Limit are held as text and copied by reference, which is safe because strings
      // are immutable.
      BoxLimitation copy = new BoxLimitation();

      copy.Entry = this.m_Entry;

      copy.Limit = this.m_Limit;

      return copy;
     }
    /// <summary> 
    /// Determine whether the source object's elements match the current object's
    /// </summary>
    /// <param name="obj">Source object to compare</param>
    /// <returns>true-The object's elements match the current ones, false-Not matched</returns>
    public bool Equals(BoxLimitation obj)
    {
      // Null arguments never match. For each field, null equals only null.
      if(obj == null) return(false);
 
      if(m_Entry==null && obj.Entry!=null
        || m_Entry!=null && obj.Entry==null)
      {
        return(false);
      }

      if(m_Entry!=null && obj.Entry!=null)
      {
        // Values are compared as strings, not numbers, so "5" and "05" are not equal.
        if(!obj.Entry.Equals(this.m_Entry)) 
        {
          return(false);
        }
      }

      if(m_Limit==null && obj.Limit!=null
        || m_Limit!=null && obj.Limit==null)
      {
        return(false);
      }

      if(m_Limit!=null && obj.Limit!=null)
      {
        if(!obj.Limit.Equals(this.m_Limit)) 
        {
          return(false);
        }
      }

      return(true);
    }
    /// <summary>
    /// 登錄數
    /// </summary>
    public string Entry
    {
      get{return(this.m_Entry);}
      set{this.m_Entry=value;}
    }
    /// <summary>
    /// 上位限制值
    /// </summary>
    public string Limit
    {
      get{return(this.m_Limit);}
      set{this.m_Limit=value;}
    }
  }
}
