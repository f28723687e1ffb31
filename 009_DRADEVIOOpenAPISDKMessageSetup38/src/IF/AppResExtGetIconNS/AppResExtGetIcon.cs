using System;
using System.IO;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetIconNS
{
  /// <summary>
  ///外部アプリケーション資源取得情報です。
  /// Retrieve External Application Resource
  /// </summary>
  public class AppResExtGetIcon: DataModelsBase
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
    /// Icon
    /// </summary>
    private Icon m_Icon;
    /// <summary>
    /// File Name 
    /// </summary>
    private string m_FileName;
    /// <summary>
    /// File Signature
    /// </summary>
    private string m_theSignedForm;
    /// <summary>
    /// 執行結果保存用資料串流
    /// </summary>
    private Stream m_FileStream;

    /// <summary>
    /// Constructor
    /// </summary>
    public AppResExtGetIcon()
    {
      // FileStream is left null here and is never filled by XML deserialization because it is
      // XmlIgnore.
      m_FunctionVersion = null;
      m_Result = null;
      m_Icon = null;
    }

    /// <summary>
    /// XML Deserialize
    /// </summary>
    /// <param name="s">XMLデータ</param>
    /// <returns>AppResExtGetIcon</returns>
    public AppResExtGetIcon XmlDeserialize(string s)
    {
      // The cast assumes the base deserializer produces an AppResExtGetIcon. Any other type throws
      // InvalidCastException.
      return (AppResExtGetIcon)base.XmlDeserialize(s);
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
    /// Icon
    /// </summary>
    public Icon Icon
    {
      get{return(this.m_Icon);}
      set{this.m_Icon=value;}
    }
    /// <summary>
    /// File Name
    /// </summary>
    public string FileName
    {
      get{return(this.m_FileName);}
      set{this.m_FileName=value;}
    }
    /// <summary>
    /// File Signature
    /// </summary>
    public string theSignedForm
    {
      get{return(this.m_theSignedForm);}
      set{this.m_theSignedForm=value;}
    }
    /// <summary>
    ///執行結果保存用資料串流
    /// </summary>
    [XmlIgnore]
    public Stream FileStream
    {
      get{return(this.m_FileStream);}
      set{this.m_FileStream=value;}
    }
  }
}
