using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetBrowserCertificateListNS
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
