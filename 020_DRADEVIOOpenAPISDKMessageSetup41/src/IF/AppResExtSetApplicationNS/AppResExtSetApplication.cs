using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtSetApplicationNS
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
    ///外部アプリケーション資源登録機能の利用可能Byte数
    /// Remaining Space of External Application Resource Functionalities
    /// </summary>
    private string m_RemainingContentAreaSize;

    /// <summary>
    /// Constructor
    /// </summary>
    public AppResExtSetApplication()
    {
      // RemainingContentAreaSize is not set here, so it starts as null like the other fields.
      m_FunctionVersion = null;
      m_Result = null;
      m_ApplicationRegistration = null;
    }

    /// <summary>
    /// XML Serialize
    /// </summary>
    /// <returns>XML形式用データ</returns>
    public string XmlSerialize()
    {
      // Hides the base member with new return semantics. It delegates entirely to DataModelsBase.
      return base.XmlSerialize();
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
    /// Deep copy of the object
    /// </summary>
    /// <returns>a copy of the object</returns>
    public AppResExtSetApplication Clone()
    {
      // Nested objects get their own Clone, and the size string is copied by reference because
      // strings are immutable.
      AppResExtSetApplication copy = new AppResExtSetApplication();

      if (this.m_FunctionVersion != null)
      {
        copy.FunctionVersion = this.m_FunctionVersion.Clone();
      }

      if (this.m_Result != null)
      {
        copy.Result = this.m_Result.Clone();
      }

      if (this.m_ApplicationRegistration != null)
      {
        copy.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
      }

      copy.RemainingContentAreaSize = this.m_RemainingContentAreaSize;

      return copy;
     }
    /// <summary>
    /// Determine whether the source object's elements match the current object's
    /// </summary>
    /// <param name="obj">Source object to compare</param>
    /// <returns>true-The object's elements match the current ones, false-Not matched</returns>
    public bool Equals(AppResExtSetApplication obj)
    {
      // The cast to object forces a reference null check and avoids any == operator that
      // DataModelsBase might define.
      if((object)obj == null) return(false);
 
      // For each field, null equals only null. Otherwise the field's own Equals decides.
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

      if(m_ApplicationRegistration==null && obj.ApplicationRegistration!=null
        || m_ApplicationRegistration!=null && obj.ApplicationRegistration==null)
      {
        return(false);
      }

      if(m_ApplicationRegistration!=null && obj.ApplicationRegistration!=null)
      {
        if(!obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration)) 
        {
          return(false);
        }
      }

      // The remaining size is compared as text, so numerically equal values written differently
      // are not equal.
      if(m_RemainingContentAreaSize==null && obj.RemainingContentAreaSize!=null
        || m_RemainingContentAreaSize!=null && obj.RemainingContentAreaSize==null)
      {
        return(false);
      }

      if(m_RemainingContentAreaSize!=null && obj.RemainingContentAreaSize!=null)
      {
        if(!obj.RemainingContentAreaSize.Equals(this.m_RemainingContentAreaSize)) 
        {
          return(false);
        }
      }

      // Inherited state in DataModelsBase is not compared.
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
    /// アプリケーション登録情報
    /// </summary>
    public ApplicationRegistration ApplicationRegistration
    {
      get{return(this.m_ApplicationRegistration);}
      set{this.m_ApplicationRegistration=value;}
    }
    /// <summary>
    ///外部アプリケーション資源登録機能の利用可能Byte数
    /// </summary>
    public string RemainingContentAreaSize
    {
      get{return(this.m_RemainingContentAreaSize);}
      set{this.m_RemainingContentAreaSize=value;}
    }
  }
}
