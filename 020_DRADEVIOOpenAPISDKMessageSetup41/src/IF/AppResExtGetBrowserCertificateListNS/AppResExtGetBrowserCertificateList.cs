using System;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetBrowserCertificateListNS
{
  /// <summary>
  /// 外部アプリケーション資源登録機能のBrowser証明書一覧取得情報です。
  /// Browser Certificate List of External Application Resource Functionalities
  /// </summary>
  public class AppResExtGetBrowserCertificateList: DataModelsBase
  {
    /// <summary>
    /// 機能バージョン
    /// Function version
    /// </summary>
    private FunctionVersion m_FunctionVersion;
    /// <summary>
    /// 実行結果
    /// Result
    /// </summary>
    private Result m_Result;
    /// <summary>
    ///外部アプリケーション資源登録機能のBrowser証明書情報
    /// Browser Certificate Information of External Application Resource Functionalities
    /// </summary>
    private BrowserCertificateDetailsList m_BrowserCertificateDetailsList;

    /// <summary>
    /// Constructor
    /// </summary>
    public AppResExtGetBrowserCertificateList()
    {
      // All parts start null, so an unfilled response has no version, result or list.
      m_FunctionVersion = null;
      m_Result = null;
      m_BrowserCertificateDetailsList = null;
    }

    /// <summary>
    /// XML Serialize
    /// </summary>
    /// <returns>XML形式用データ</returns>
    public string XmlSerialize()
    {
      return base.XmlSerialize();
    }
    /// <summary>
    /// XML Deserialize
    /// </summary>
    /// <param name="s">XMLデータ</param>
    /// <returns>AppResExtGetBrowserCertificateList</returns>
    public AppResExtGetBrowserCertificateList XmlDeserialize(string s)
    {
      // The cast assumes the base deserializer produces this type. Any other runtime type throws
      // InvalidCastException.
      return (AppResExtGetBrowserCertificateList)base.XmlDeserialize(s);
    }

    /// <summary>
    /// Deep copy of the object
    /// </summary>
    /// <returns>a copy of the object</returns>
    public AppResExtGetBrowserCertificateList Clone()
    {
      // Each non-null part gets its own Clone, and null parts stay null in the copy.
      AppResExtGetBrowserCertificateList copy = new AppResExtGetBrowserCertificateList();

      if (this.m_FunctionVersion != null)
      {
        copy.FunctionVersion = this.m_FunctionVersion.Clone();
      }

      if (this.m_Result != null)
      {
        copy.Result = this.m_Result.Clone();
      }

      if (this.m_BrowserCertificateDetailsList != null)
      {
        copy.BrowserCertificateDetailsList = this.m_BrowserCertificateDetailsList.Clone();
      }

      return copy;
     }
    /// <summary>
    /// Determine whether the source object's elements match the current object's
    /// </summary>
    /// <param name="obj">Source object to compare</param>
    /// <returns>true-The object's elements match the current ones, false-Not matched</returns>
    public bool Equals(AppResExtGetBrowserCertificateList obj)
    {
      // The cast to object forces a reference null check.
      if((object)obj == null) return(false);
 
      // For each part, null equals only null. Otherwise the part's own Equals decides, and
      // inherited base state is not compared.
      if(m_FunctionVersion==null && obj.FunctionVersion!=null
        || m_FunctionVersion!=null && obj.FunctionVersion==null)
      {
        return(false);
      }

      if(m_FunctionVersion!=null && obj.FunctionVersion!=null)
      {
        if(!obj.FunctionVersion.Equals(this.m_FunctionVersion)) 
        {
          return(false);
        }
      }

      if(m_Result==null && obj.Result!=null
        || m_Result!=null && obj.Result==null)
      {
        return(false);
      }

      if(m_Result!=null && obj.Result!=null)
      {
        if(!obj.Result.Equals(this.m_Result)) 
        {
          return(false);
        }
      }

      if(m_BrowserCertificateDetailsList==null && obj.BrowserCertificateDetailsList!=null
        || m_BrowserCertificateDetailsList!=null && obj.BrowserCertificateDetailsList==null)
      {
        return(false);
      }

      if(m_BrowserCertificateDetailsList!=null && obj.BrowserCertificateDetailsList!=null)
      {
        if(!obj.BrowserCertificateDetailsList.Equals(this.m_BrowserCertificateDetailsList)) 
        {
          return(false);
        }
      }

      return(true);
    }
    /// <summary>
    /// 機能バージョン
    /// </summary>
    public FunctionVersion FunctionVersion
    {
      get{return(this.m_FunctionVersion);}
      set{this.m_FunctionVersion=value;}
    }
    /// <summary>
    /// 実行結果
    /// </summary>
    public Result Result
    {
      get{return(this.m_Result);}
      set{this.m_Result=value;}
    }
    /// <summary>
    ///外部アプリケーション資源登録機能のBrowser証明書情報
    /// </summary>
    public BrowserCertificateDetailsList BrowserCertificateDetailsList
    {
      get{return(this.m_BrowserCertificateDetailsList);}
      set{this.m_BrowserCertificateDetailsList=value;}
    }
  }
}
