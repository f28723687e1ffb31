/*
 * Holds erase type codes as a string array, which XmlSerializer writes as repeated EraseType
 * elements together with an ArraySize count taken from the array length. Clone, Add and RemoveAt
 * each create a new array. Arrays held by a clone or read earlier through the EraseType property
 * therefore do not change afterwards. Equals compares two lists item by item in order. A null
 * array counts as zero items but differs from an empty one.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    public class EraseTypeList
    {
      /// <summary>
      /// Stays null until set through EraseType or the first Add. The setter keeps the caller's
      /// array without copying it.
      /// </summary>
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
          // Makes a separate array of the same length, so Add or RemoveAt on the copy leaves the
          // original alone.
          ret.EraseType = new string[m_EraseType.Length];
          for (int i = 0; i < m_EraseType.Length; i++)
          {
            ret.EraseType[i] = m_EraseType[i];
          }
        }

        return ret;
      }

      /// <summary>
      /// 比較関数
      /// </summary>
      public bool Equals(EraseTypeList obj)
      {
        if (obj != null)
        {
          // ------ プロパティ ------
          // 配列長
          if (obj != null)
          {
            // One null and one non-null array are unequal. Two null arrays skip the item checks
            // and count as equal.
            if ((m_EraseType == null && obj.EraseType != null) ||
                  (m_EraseType != null && obj.EraseType == null))
            {
              return false;
            }
            else if (m_EraseType != null && obj.EraseType != null)
            {
              if (m_EraseType.Length != obj.EraseType.Length)
              {
                return false;
              }

              // 先頭から要素チェック
              for (int i = 0; i < m_EraseType.Length; i++)
              {
                // Null items match only null items. Non-null items are compared with ordinal,
                // case-sensitive string equality.
                if ((m_EraseType[i] == null && obj.EraseType[i] != null) ||
                      (m_EraseType[i] != null && obj.EraseType[i] == null))
                {
                  return false;
                }
                else if (m_EraseType[i] != null && obj.EraseType[i] != null &&
                         !obj.EraseType[i].Equals(m_EraseType[i]))
                {
                  return false;
                }
              }
            }
          }
        }
        else
        {
          return false;
        }

        return true;
      }

      /// <summary>
      /// 配列にデータを追加する
      /// </summary>
      /// <param name="target">追加するデータ</param>
      public int Add(string target)
      {
        // Null is treated as empty, so the first Add returns index 0.
        if (m_EraseType == null)
        {
          m_EraseType = new string[0];
        }

        string[] tmp = new string[m_EraseType.Length + 1];
        for (int i = 0; i < m_EraseType.Length; i++)
        {
          if (m_EraseType[i] != null)
          {
            tmp[i] = m_EraseType[i];
          }
        }
        // Example: {"1","2"} plus "1" gives {"1","2","1"} and returns 2, so duplicates are kept.
        tmp[m_EraseType.Length] = target;
        m_EraseType = tmp;

        return m_EraseType.Length - 1;
      }

      /// <summary>
      /// 指定したインデックスの配列要素を削除する
      /// </summary>
      /// <param name="target">インデックス</param>
      public void RemoveAt(int target)
      {
        if (m_EraseType == null)
        {
          return;
        }

        // An index outside 0..Length-1 is ignored silently.
        if (target < 0 || target >= m_EraseType.Length)
        {
          return;
        }

        // ctr counts kept slots and serves as the write index: RemoveAt(2) on {"1","2","3"} gives
        // {"1","2"}.
        int ctr = 0;
        string[] tmp = new string[m_EraseType.Length - 1];
        for (int i = 0; i < m_EraseType.Length; i++)
        {
          // 削除対象であれば、無視する
          if (target != i)
          {
            if (m_EraseType[i] != null && ctr < tmp.Length)
            {
              tmp[ctr] = m_EraseType[i];
            }
            ctr++;
          }
        }

        // Removing the last item leaves an empty array, so ArraySize becomes "0" while EraseType
        // is still non-null.
        m_EraseType = tmp;
      }

      /// <summary>
      /// EraseTypeの配列要素数
      /// </summary>
      public string ArraySize
      {
        // The empty setter lets XmlSerializer write the count, and a value read back is ignored.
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
        // Stores the given array itself. Add and RemoveAt later replace it rather than change it.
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
