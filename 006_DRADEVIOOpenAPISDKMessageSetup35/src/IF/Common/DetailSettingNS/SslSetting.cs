/*
 * Holds one string Enable value for an SSL setting and gives it a value copy and a field-wise
 * comparison. Clone copies the string into a new instance. Equals treats two null values as equal
 * and a null against a non-null as different; otherwise it compares the strings by content.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS
{
    public class SslSetting
    {
      private string m_Enable = null;

      /// <summary>
      /// コンストラクタ
      /// </summary>
      public SslSetting()
      {
      }

      /// <summary>
      /// 複製を作成する
      /// </summary>
      public SslSetting Clone()
      {
        SslSetting ret = new SslSetting();
        // ------ プロパティ ------
        ret.Enable = m_Enable;

        return ret;
      }

      /// <summary>
      /// 比較関数
      /// </summary>
      public bool Equals(SslSetting obj)
      {
        if (obj != null)
        {
          // ------ プロパティ ------
          // Enable
          if ((m_Enable == null && obj.Enable != null)
            || (m_Enable != null && obj.Enable == null))
          {
            return false;
          }
          else if (m_Enable != null && obj.Enable != null && !obj.Enable.Equals(m_Enable))
          {
            // Reached only when both sides have a value; string Equals compares case-sensitively,
            // so "A" and "a" differ.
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
      /// Enable
      /// </summary>
      public string Enable
      {
        set
        {
          m_Enable = value;
        }
        get
        {
          return m_Enable;
        }
      }
    }
}
