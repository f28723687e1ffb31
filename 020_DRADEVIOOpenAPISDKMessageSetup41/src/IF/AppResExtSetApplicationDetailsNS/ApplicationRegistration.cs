using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtSetApplicationDetailsNS
{
  /// <summary>
  /// External Application Resource Management Function
  /// External Application Resource Information Component Class
  /// </summary>
  public class ApplicationRegistration
  {
    /// <summary>
    /// 外部アプリケーション ID
    /// Application ID
    /// </summary>
    private string m_No;

    /// <summary>
    /// Constructor
    /// </summary>
    public ApplicationRegistration()
    {
    }
    /// <summary>
    /// Deep copy of the object
    /// </summary>
    /// <returns>a copy of the object</returns>
    public ApplicationRegistration Clone()
    {
      // The copy shares the immutable string, so it stays independent of the original.
      ApplicationRegistration copy = new ApplicationRegistration();

      copy.No = this.m_No;

      return copy;
     }
    /// <summary>
    /// Determine whether the source object's elements match the current object's
    /// </summary>
    /// <param name="obj">Source object to compare</param>
    /// <returns>true-The object's elements match the current ones, false-Not matched</returns>
    public bool Equals(ApplicationRegistration obj)
    {
      // Null arguments never match, and No is compared by ordinal string equality, with null equal
      // only to null.
      if(obj == null) return(false);
 
      if(m_No==null && obj.No!=null
        || m_No!=null && obj.No==null)
      {
        return(false);
      }

      if(m_No!=null && obj.No!=null)
      {
        if(!obj.No.Equals(this.m_No)) 
        {
          return(false);
        }
      }

      return(true);
    }
    /// <summary>
    /// 外部アプリケーション ID
    /// </summary>
    public string No
    {
      get{return(this.m_No);}
      set{this.m_No=value;}
    }
  }
}
