/*
 * Holds FileNameSetToTitle option strings, serialized as repeated FileNameSetToTitle elements,
 * with ArraySize deriving the count as text from the array.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
    public class FileNameSetToTitleList
    {
      private string[] m_FileNameSetToTitle;

      /// <summary>
      /// コンストラクタ
      /// </summary>
      public FileNameSetToTitleList()
      {
      }

      /// <summary>
      /// FileNameSetToTitleの配列要素数
      /// </summary>
      public string ArraySize
      {
        // Empty setter: XmlSerializer can write ArraySize, but values read back are dropped.
        set
        {
        }
        get
        {
          // Null means no options are set and is reported as "0".
          if (m_FileNameSetToTitle == null)
          {
            return "0";
          }

          return m_FileNameSetToTitle.Length.ToString();
        }
      }

      /// <summary>
      /// FileNameSetToTitle
      /// </summary>
      [XmlElementAttribute("FileNameSetToTitle")]
      public string[] FileNameSetToTitle
      {
        set
        {
          m_FileNameSetToTitle = value;
        }
        get
        {
          return m_FileNameSetToTitle;
        }
      }
    }
}
