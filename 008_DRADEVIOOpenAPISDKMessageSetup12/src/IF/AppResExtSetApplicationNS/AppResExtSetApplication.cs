using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtSetApplicationNS
{
  /// <summary>
  /// 外部アプリケーション資源登録機能のインストール指定要情報です。
  /// Installing instructions for External Application Resource Functionalities
  /// </summary>
  public class AppResExtSetApplication: DataModelsBase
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
    /// アプリケーション登録情報
    /// Application Registration Settings
    /// </summary>
    private ApplicationRegistration m_ApplicationRegistration;

    /// <summary>
    /// Constructor
    /// </summary>
    public AppResExtSetApplication()
    {
      m_FunctionVersion = null;
      m_Result = null;
      m_ApplicationRegistration = null;
    }

    /// <summary>
    /// XML Deserialize
    /// </summary>
    /// <param name="s">XMLデータ</param>
    /// <returns>AppResExtSetApplication</returns>
    public AppResExtSetApplication XmlDeserialize(string s)
    {
      // The cast assumes the base deserializer produces an AppResExtSetApplication. Any other
      // runtime type throws InvalidCastException.
      return (AppResExtSetApplication)base.XmlDeserialize(s);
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
    /// アプリケーション登録情報
    /// </summary>
    public ApplicationRegistration ApplicationRegistration
    {
      get{return(this.m_ApplicationRegistration);}
      set{this.m_ApplicationRegistration=value;}
    }
  }
}
