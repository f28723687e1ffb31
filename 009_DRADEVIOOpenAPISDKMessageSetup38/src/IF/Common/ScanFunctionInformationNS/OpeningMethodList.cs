/*
 * Wraps opening method strings serialized as repeated OpeningMethod elements. Clone gives the copy
 * its own array, and ArraySize derives the count from that array.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
    public class OpeningMethodList
    {
      private string[] m_OpeningMethod;

      /// <summary>
      /// コンストラクタ
      /// </summary>
      public OpeningMethodList()
      {
      }

      /// <summary>
      /// 複製を作成する
      /// </summary>
      public OpeningMethodList Clone()
      {
        // The new array has the same length and the same string references in order; a null source
        // array leaves the copy's array null.
        OpeningMethodList ret = new OpeningMethodList();
        // ------ プロパティ ------
        if (m_OpeningMethod != null)
        {
          ret.OpeningMethod = new string[m_OpeningMethod.Length];
          for (int i = 0; i < m_OpeningMethod.Length; i++)
          {
            ret.OpeningMethod[i] = m_OpeningMethod[i];
          }
        }

        return ret;
      }

      /// <summary>
      /// OpeningMethodの配列要素数
      /// </summary>
      public string ArraySize
      {
        // Ignores assigned values: the count is never stored, only computed by the getter below
        // from OpeningMethod.
        set
        {
        }
        get
        {
          if (m_OpeningMethod == null)
          {
            return "0";
          }

          return m_OpeningMethod.Length.ToString();
        }
      }

      /// <summary>
      /// OpeningMethod
      /// </summary>
      [XmlElementAttribute("OpeningMethod")]
      public string[] OpeningMethod
      {
        set
        {
          m_OpeningMethod = value;
        }
        get
        {
          return m_OpeningMethod;
        }
      }
    }
}
