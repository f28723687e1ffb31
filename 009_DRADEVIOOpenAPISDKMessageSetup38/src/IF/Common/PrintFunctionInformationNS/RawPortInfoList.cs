/*
 * Wraps the RawPortInfo array, serialized as repeated RawPortInfo elements, and reports its length
 * as the string ArraySize. PrintProtocol.Clone reaches the Clone here, which copies the array
 * entry by entry.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintFunctionInformationNS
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
      /// 複製を作成する
      /// </summary>
      public RawPortInfoList Clone()
      {
        RawPortInfoList ret = new RawPortInfoList();
        // ------ プロパティ ------
        if (m_RawPortInfo != null)
        {
          // The new array has the same length and each non-null entry is cloned: with entries in
          // slots 0 and 2 and slot 1 null, the copy keeps that same pattern.
          ret.RawPortInfo = new RawPortInfo[m_RawPortInfo.Length];
          for (int i = 0; i < m_RawPortInfo.Length; i++)
          {
            if (m_RawPortInfo[i] != null)
            {
              ret.RawPortInfo[i] = m_RawPortInfo[i].Clone();
            }
          }
        }

        return ret;
      }

      /// <summary>
      /// RawPortInfoの配列要素数
      /// </summary>
      public string ArraySize
      {
        // Setting ArraySize does nothing, and the getter below works it out from the array.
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
