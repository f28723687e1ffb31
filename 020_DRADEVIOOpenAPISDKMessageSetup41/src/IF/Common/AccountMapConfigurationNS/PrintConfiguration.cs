using System;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.SpecialAddressListNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.AccountMapConfigurationNS
{
  /// <summary>
  /// Print Configuration
  /// </summary>
  public class PrintConfiguration
  {
    /// <summary>
    /// Special Address List
    /// </summary>
    private SpecialAddressList m_SpecialAddressList;

    /// <summary>
    /// Constructor
    /// </summary>
    public PrintConfiguration()
    {
      m_SpecialAddressList = null;
    }

    /// <summary>
    /// Deep copy of the object
    /// </summary>
    /// <returns>a copy of the object</returns>
    public PrintConfiguration Clone()
    {
      // A null SpecialAddressList stays null in the copy. Otherwise the copy gets its own clone.
      PrintConfiguration copy = new PrintConfiguration();

      if (this.m_SpecialAddressList != null)
      {
        copy.SpecialAddressList = this.m_SpecialAddressList.Clone();
      }

      return copy;
     }
    /// <summary> 
    /// Determine whether the source object's elements match the current object's
    /// </summary>
    /// <param name="obj">Source object to compare</param>
    /// <returns>true-The object's elements match the current ones, false-Not matched</returns>
    public bool Equals(PrintConfiguration obj)
    {
      // Null arguments never match.
      if(obj == null) return(false);
 
      // Null and non-null lists differ. When both exist, the list type's own Equals decides.
      if(m_SpecialAddressList==null && obj.SpecialAddressList!=null
        || m_SpecialAddressList!=null && obj.SpecialAddressList==null)
      {
        return(false);
      }

      if(m_SpecialAddressList!=null && obj.SpecialAddressList!=null)
      {
        if(!obj.SpecialAddressList.Equals(this.m_SpecialAddressList)) 
        {
          return(false);
        }
      }

      return(true);
    }
    /// <summary>
    /// Special Address List
    /// </summary>
    public SpecialAddressList SpecialAddressList
    {
      get{return(this.m_SpecialAddressList);}
      set{this.m_SpecialAddressList=value;}
    }
  }
}
