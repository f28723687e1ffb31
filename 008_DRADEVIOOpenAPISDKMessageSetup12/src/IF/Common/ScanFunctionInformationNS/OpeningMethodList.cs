/*
 * Holds opening-method strings and reports how many there are as a string. The array stays null
 * until it is assigned.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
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
      /// OpeningMethodの配列要素数
      /// </summary>
      public string ArraySize
      {
        // Writes are discarded; the count is always recomputed from m_OpeningMethod.
        set
        {
        }
        get
        {
          // Without this check, reading Length on a null array would throw, so an absent list
          // reports "0".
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
