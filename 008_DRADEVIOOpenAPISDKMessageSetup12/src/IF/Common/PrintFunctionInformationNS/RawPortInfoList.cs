/*
 * Holds the raw-port entries as an array and reports their count as text, giving "0" when the
 * array is null. The XmlElementAttribute writes each RawPortInfo as a repeated RawPortInfo
 * element.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PrintFunctionInformationNS
{
    public class RawPortInfoList
    {
      private RawPortInfo[] m_RawPortInfo;

      /// <summary>
      /// コンストラクタ
      /// </summary>
      public RawPortInfoList()
      {
        m_RawPortInfo = null;
      }

      /// <summary>
      /// RawPortInfoの配列要素数
      /// </summary>
      public string ArraySize
      {
        // Assigned values are ignored, which keeps ArraySize matched to the array it reports on.
        set
        {
        }
        get
        {
          if (m_RawPortInfo == null)
          {
            return "0";
          }

          return m_RawPortInfo.Length.ToString();
        }
      }

      /// <summary>
      /// RawPortInfo
      /// </summary>
      [XmlElementAttribute("RawPortInfo")]
      public RawPortInfo[] RawPortInfo
      {
        set
        {
          m_RawPortInfo = value;
        }
        get
        {
          return m_RawPortInfo;
        }
      }
    }
}
