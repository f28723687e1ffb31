/*
 * Holds the request and response data for fetching an external application resource icon: function
 * version, result, icon type, icon, grouping setting, file name, a signature string and a stream.
 * XML conversion goes through DataModelsBase, while Clone and Equals walk the same eight fields in
 * declaration order. Nested objects are copied through their own Clone, but strings and the stream
 * are carried over by reference. FileStream is marked XmlIgnore, so it can only be set in code,
 * never read from or written to XML.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetIconNS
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
    /// Icon Type
    /// </summary>
    private string m_IconType;
    /// <summary>
    /// Icon
    /// </summary>
    private Icon m_Icon;
    /// <summary>
    /// Application group setting
    /// </summary>
    private ApplicationGroupingSetting m_ApplicationGroupingSetting;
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
      // Only the object-typed fields are set here; the string fields and m_FileStream also start
      // as null by default, so a new instance has every member null.
      m_FunctionVersion = null;
      m_Result = null;
      m_Icon = null;
      m_ApplicationGroupingSetting = null;
    }

    /// <summary>
    /// XML Serialize
    /// </summary>
    /// <returns>XML形式用データ</returns>
    public string XmlSerialize()
    {
      // Delegates to DataModelsBase.XmlSerialize; the FileStream member is excluded from the XML
      // by its XmlIgnore attribute.
      return base.XmlSerialize();
    }
    /// <summary>
    /// XML Deserialize
    /// </summary>
    /// <param name="s">XMLデータ</param>
    /// <returns>AppResExtGetIcon</returns>
    public AppResExtGetIcon XmlDeserialize(string s)
    {
      // The cast throws InvalidCastException if the base returns an object of another type, so the
      // XML must describe an AppResExtGetIcon.
      return (AppResExtGetIcon)base.XmlDeserialize(s);
    }

    /// <summary>
    /// Deep copy of the object
    /// </summary>
    /// <returns>a copy of the object</returns>
    public AppResExtGetIcon Clone()
    {
      // Fields left null in the source stay null in the copy, because the constructor starts every
      // field as null and each nested Clone is guarded.
      AppResExtGetIcon copy = new AppResExtGetIcon();

      if (this.m_FunctionVersion != null)
      {
        copy.FunctionVersion = this.m_FunctionVersion.Clone();
      }

      if (this.m_Result != null)
      {
        copy.Result = this.m_Result.Clone();
      }

      // Strings are immutable, so sharing the reference gives an independent value.
      copy.IconType = this.m_IconType;

      if (this.m_Icon != null)
      {
        copy.Icon = this.m_Icon.Clone();
      }

      if (this.m_ApplicationGroupingSetting != null)
      {
        copy.ApplicationGroupingSetting = this.m_ApplicationGroupingSetting.Clone();
      }

      copy.FileName = this.m_FileName;

      copy.theSignedForm = this.m_theSignedForm;

      // The stream is not duplicated. The copy and the original hold the same Stream object, so
      // reading, seeking or disposing it through one is seen by the other.
      copy.FileStream = this.m_FileStream;

      return copy;
     }
    /// <summary>
    /// Determine whether the source object's elements match the current object's
    /// </summary>
    /// <param name="obj">Source object to compare</param>
    /// <returns>true-The object's elements match the current ones, false-Not matched</returns>
    public bool Equals(AppResExtGetIcon obj)
    {
      // Casting to object makes this a plain reference null test.
      if((object)obj == null) return(false);
 
      // Every field uses the same two-step check: reject when exactly one side is null, then
      // compare when both are set. Two nulls count as a match, so FunctionVersion null on both
      // sides passes to the next field.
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

      if(m_IconType==null && obj.IconType!=null
        || m_IconType!=null && obj.IconType==null)
      {
        return(false);
      }

      if(m_IconType!=null && obj.IconType!=null)
      {
        // This is an ordinal, case-sensitive comparison, so "png" and "PNG" do not match.
        if(!obj.IconType.Equals(this.m_IconType)) 
        {
          return(false);
        }
      }

      if(m_Icon==null && obj.Icon!=null
        || m_Icon!=null && obj.Icon==null)
      {
        return(false);
      }

      if(m_Icon!=null && obj.Icon!=null)
      {
        if(!obj.Icon.Equals(this.m_Icon)) 
        {
          return(false);
        }
      }

      if(m_ApplicationGroupingSetting==null && obj.ApplicationGroupingSetting!=null
        || m_ApplicationGroupingSetting!=null && obj.ApplicationGroupingSetting==null)
      {
        return(false);
      }

      if(m_ApplicationGroupingSetting!=null && obj.ApplicationGroupingSetting!=null)
      {
        if(!obj.ApplicationGroupingSetting.Equals(this.m_ApplicationGroupingSetting)) 
        {
          return(false);
        }
      }

      if(m_FileName==null && obj.FileName!=null
        || m_FileName!=null && obj.FileName==null)
      {
        return(false);
      }

      if(m_FileName!=null && obj.FileName!=null)
      {
        if(!obj.FileName.Equals(this.m_FileName)) 
        {
          return(false);
        }
      }

      if(m_theSignedForm==null && obj.theSignedForm!=null
        || m_theSignedForm!=null && obj.theSignedForm==null)
      {
        return(false);
      }

      if(m_theSignedForm!=null && obj.theSignedForm!=null)
      {
        if(!obj.theSignedForm.Equals(this.m_theSignedForm)) 
        {
          return(false);
        }
      }

      if(m_FileStream==null && obj.FileStream!=null
        || m_FileStream!=null && obj.FileStream==null)
      {
        return(false);
      }

      if(m_FileStream!=null && obj.FileStream!=null)
      {
        // Stream does not override Equals, so this is reference equality. Two distinct streams
        // with identical bytes compare unequal, while a Clone compares equal because it shares the
        // instance.
        if(!obj.FileStream.Equals(this.m_FileStream)) 
        {
          return(false);
        }
      }

      // Reached only when all eight fields have passed their checks.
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
    /// Icon Type
    /// </summary>
    public string IconType
    {
      get{return(this.m_IconType);}
      set{this.m_IconType=value;}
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
    /// Application group setting
    /// </summary>
    public ApplicationGroupingSetting ApplicationGroupingSetting
    {
      get{return(this.m_ApplicationGroupingSetting);}
      set{this.m_ApplicationGroupingSetting=value;}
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
      // The attribute on this property keeps XmlSerializer from writing or reading it, so a
      // deserialized instance always has FileStream null.
      get{return(this.m_FileStream);}
      set{this.m_FileStream=value;}
    }
  }
}
