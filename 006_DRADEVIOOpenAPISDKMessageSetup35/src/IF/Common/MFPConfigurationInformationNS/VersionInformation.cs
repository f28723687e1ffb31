/*
 * Holds a pair of optional strings, a type and its version text, and is stored as the element type
 * of VersionInformationList. Clone copies both fields. Equals compares them field by field, and a
 * field that is null on both sides counts as a match.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.MFPConfigurationInformationNS
{
    public class VersionInformation
    {
      private string m_Type = null;
      private string m_VersionInfo = null;

      /// <summary>
      /// コンストラクタ
      /// </summary>
      public VersionInformation()
      {
      }

      /// <summary>
      /// 複製を作成する
      /// </summary>
      public VersionInformation Clone()
      {
        VersionInformation ret = new VersionInformation();
        // ------ プロパティ ------
        ret.Type = m_Type;
        // Copying string references is enough: strings are immutable, so the clone never changes
        // when the original does.
        ret.VersionInfo = m_VersionInfo;

        return ret;
      }

      /// <summary>
      /// 比較関数
      /// </summary>
      public bool Equals(VersionInformation obj)
      {
        // Type is checked before VersionInfo, and the method returns false at the first field that
        // differs.
        if (obj != null)
        {
          // ------ プロパティ ------
          // Type
          if ((m_Type == null && obj.Type != null)
            || (m_Type != null && obj.Type == null))
          {
            return false;
          }
          else if (m_Type != null && obj.Type != null && !obj.Type.Equals(m_Type))
          {
            // Both values are set here, so they are compared with case-sensitive ordinal string
            // equality.
            return false;
          }
          // VersionInfo
          if ((m_VersionInfo == null && obj.VersionInfo != null)
            || (m_VersionInfo != null && obj.VersionInfo == null))
          {
            return false;
          }
          else if (m_VersionInfo != null && obj.VersionInfo != null && !obj.VersionInfo.Equals(m_VersionInfo))
          {
            return false;
          }
        }
        else
        {
          // A null argument is always unequal.
          return false;
        }

        return true;
      }

      /// <summary>
      /// Type
      /// </summary>
      public string Type
      {
        set
        {
          m_Type = value;
        }
        get
        {
          return m_Type;
        }
      }

      /// <summary>
      /// VersionInfo
      /// </summary>
      public string VersionInfo
      {
        set
        {
          m_VersionInfo = value;
        }
        get
        {
          return m_VersionInfo;
        }
      }
    }
}
