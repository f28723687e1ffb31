using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DetailSettingNS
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
    /// Deep copy of the object
    /// </summary>
    /// <returns>a copy of the object</returns>
    public CacheFunction Clone()
    {
      // The only field is an immutable string, so copying the reference makes a complete deep
      // copy.
      CacheFunction copy = new CacheFunction();

      copy.Enable = this.m_Enable;

      return copy;
     }
    /// <summary> 
    /// Determine whether the source object's elements match the current object's
    /// </summary>
    /// <param name="obj">Source object to compare</param>
    /// <returns>true-The object's elements match the current ones, false-Not matched</returns>
    public bool Equals(CacheFunction obj)
    {
      // Null arguments never match. A null Enable equals only another null Enable.
      if(obj == null) return(false);
 
      if(m_Enable==null && obj.Enable!=null
        || m_Enable!=null && obj.Enable==null)
      {
        return(false);
      }

      if(m_Enable!=null && obj.Enable!=null)
      {
        // The comparison is ordinal, so values that differ only in case are not equal.
        if(!obj.Enable.Equals(this.m_Enable)) 
        {
          return(false);
        }
      }

      return(true);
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
