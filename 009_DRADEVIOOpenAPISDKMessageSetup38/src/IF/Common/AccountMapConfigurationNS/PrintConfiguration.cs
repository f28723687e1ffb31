using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.SpecialAddressListNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AccountMapConfigurationNS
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
    /// Special Address List
    /// </summary>
    public SpecialAddressList SpecialAddressList
    {
      get{return(this.m_SpecialAddressList);}
      set{this.m_SpecialAddressList=value;}
    }
  }
}
