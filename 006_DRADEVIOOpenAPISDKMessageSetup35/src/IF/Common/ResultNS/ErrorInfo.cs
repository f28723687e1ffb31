/*
 * Carries an error code and a description as two strings that may be null. Clone copies both into
 * a new instance, and Equals compares them field by field. Both methods touch only the two private
 * fields behind the Code and Description properties, so a new field has to be added to both.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ResultNS
{
    public class ErrorInfo
    {
      /// <summary>
      /// Both fields start null, so two newly built instances compare equal.
      /// </summary>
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
        ErrorInfo ret = new ErrorInfo();
        // ------ プロパティ ------
        ret.Code = m_Code;
        ret.Description = m_Description;

        return ret;
      }

      /// <summary>
      /// 比較関数
      /// </summary>
      public bool Equals(ErrorInfo obj)
      {
        if (obj != null)
        {
          // ------ プロパティ ------
          // Code
          if ((m_Code == null && obj.Code != null)
            || (m_Code != null && obj.Code == null))
          {
            return false;
          }
          else if (m_Code != null && obj.Code != null && !obj.Code.Equals(m_Code))
          {
            return false;
          }
          // Description
          if ((m_Description == null && obj.Description != null)
            || (m_Description != null && obj.Description == null))
          {
            return false;
          }
          else if (m_Description != null && obj.Description != null && !obj.Description.Equals(m_Description))
          {
            return false;
          }
        }
        else
        {
          return false;
        }

        return true;
      }

      /// <summary>
      /// Code
      /// </summary>
      public string Code
      {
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
