/*
 * Holds erase type strings in one array that XmlSerializer writes as repeated EraseType elements.
 * It also supplies a count string and a Clone with its own array.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
    public class EraseTypeList
    {
      private string[] m_EraseType;

      /// <summary>
      /// コンストラクタ
      /// </summary>
      public EraseTypeList()
      {
      }

      /// <summary>
      /// 複製を作成する
      /// </summary>
      public EraseTypeList Clone()
      {
        EraseTypeList ret = new EraseTypeList();
        // ------ プロパティ ------
        if (m_EraseType != null)
        {
          // The new array is sized from the source length and each slot is copied, so a
          // three-entry list yields a separate three-entry array holding the same strings.
          ret.EraseType = new string[m_EraseType.Length];
          for (int i = 0; i < m_EraseType.Length; i++)
          {
            ret.EraseType[i] = m_EraseType[i];
          }
        }

        return ret;
      }

      /// <summary>
      /// EraseTypeの配列要素数
      /// </summary>
      public string ArraySize
      {
        // Assignments are ignored, and the count always follows the array.
        set
        {
        }
        get
        {
          if (m_EraseType == null)
          {
            return "0";
          }

          return m_EraseType.Length.ToString();
        }
      }

      /// <summary>
      /// EraseType
      /// </summary>
      [XmlElementAttribute("EraseType")]
      public string[] EraseType
      {
        set
        {
          m_EraseType = value;
        }
        get
        {
          return m_EraseType;
        }
      }
    }
}
