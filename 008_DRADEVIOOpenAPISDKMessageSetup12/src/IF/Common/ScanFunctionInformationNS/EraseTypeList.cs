/*
 * Holds erase type strings that XmlSerializer writes as repeated EraseType elements, and reports
 * their count as ArraySize text.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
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
      /// EraseTypeの配列要素数
      /// </summary>
      public string ArraySize
      {
        // Left empty so that deserialized ArraySize values are ignored and the count comes from
        // the array.
        set
        {
        }
        get
        {
          // A null array reads as "0" rather than throwing.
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
