/*
 * Carries an error as a Code string and a Description string, both null until set; Result.Clone
 * uses the Clone here to give its copy its own ErrorInfo.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS
{
    public class ErrorInfo
    {
      private string m_Code = null;
      private string m_Description = null;

      /// <summary>
      /// コンストラクタ
      /// </summary>
      public ErrorInfo()
      {
      }

      /// <summary>
      /// 複製を作成する
      /// </summary>
      public ErrorInfo Clone()
      {
        // Both strings are copied by reference, which is a complete copy because strings are
        // immutable.
        ErrorInfo ret = new ErrorInfo();
        // ------ プロパティ ------
        ret.Code = m_Code;
        ret.Description = m_Description;

        return ret;
      }

      /// <summary>
      /// Code
      /// </summary>
      public string Code
      {
        // The setters store the value as given, null included.
        set
        {
          m_Code = value;
        }
        get
        {
          return m_Code;
        }
      }

      /// <summary>
      /// Description
      /// </summary>
      public string Description
      {
        set
        {
          m_Description = value;
        }
        get
        {
          return m_Description;
        }
      }
    }
}
