/*
 * Wraps an array of RawPortInfo entries. Add and RemoveAt each build a new array one slot longer
 * or shorter, filled with clones of the kept entries, so entries obtained earlier through the
 * RawPortInfo property are no longer the ones the list holds. Equals compares lengths and then
 * entries by position, and ArraySize reports the count as text.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common
{
  namespace PrintFunctionInformationNS
  {
    public class RawPortInfoList
    {
      /// <summary>
      /// Null until the first Add or an assignment through RawPortInfo; Equals treats an empty
      /// array and null as different states.
      /// </summary>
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
      /// 比較関数
      /// </summary>
      public bool Equals(RawPortInfoList obj)
      {
        if (obj != null)
        {
          // ------ プロパティ ------
          // 配列長
          if (obj != null)
          {
            if ((m_RawPortInfo == null && obj.RawPortInfo != null) ||
                  (m_RawPortInfo != null && obj.RawPortInfo == null))
            {
              return false;
            }
            else if (m_RawPortInfo != null && obj.RawPortInfo != null)
            {
              // Arrays of different length differ, for example 2 entries against 3. With equal
              // lengths, entries are matched by index, so the same entries in another order also
              // differ.
              if (m_RawPortInfo.Length != obj.RawPortInfo.Length)
              {
                return false;
              }

              // 先頭から要素チェック
              for (int i = 0; i < m_RawPortInfo.Length; i++)
              {
                if ((m_RawPortInfo[i] == null && obj.RawPortInfo[i] != null) ||
                      (m_RawPortInfo[i] != null && obj.RawPortInfo[i] == null))
                {
                  return false;
                }
                else if (m_RawPortInfo[i] != null && obj.RawPortInfo[i] != null &&
                         !obj.RawPortInfo[i].Equals(m_RawPortInfo[i]))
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
      public int Add(RawPortInfo target)
      {
        // A null array is treated as empty, so the first Add on a new list returns index 0; in
        // general the return value is the old length, for example 3 after adding to a list of 3.
        if (m_RawPortInfo == null)
        {
          m_RawPortInfo = new RawPortInfo[0];
        }

        RawPortInfo[] tmp = new RawPortInfo[m_RawPortInfo.Length + 1];
        for (int i = 0; i < m_RawPortInfo.Length; i++)
        {
          if (m_RawPortInfo[i] != null)
          {
            tmp[i] = m_RawPortInfo[i].Clone();
          }
        }
        // target is cloned, so later changes to the caller's object do not reach the list; a null
        // target throws NullReferenceException here.
        tmp[m_RawPortInfo.Length] = target.Clone();
        m_RawPortInfo = tmp;

        return m_RawPortInfo.Length - 1;
      }

      /// <summary>
      /// 指定したインデックスの配列要素を削除する
      /// </summary>
      /// <param name="target">インデックス</param>
      public void RemoveAt(int target)
      {
        if (m_RawPortInfo == null)
        {
          return;
        }

        // An index outside 0 to Length-1 leaves the list unchanged.
        if (target < 0 || target >= m_RawPortInfo.Length)
        {
          return;
        }

        int ctr = 0;
        RawPortInfo[] tmp = new RawPortInfo[m_RawPortInfo.Length - 1];
        for (int i = 0; i < m_RawPortInfo.Length; i++)
        {
          // 削除対象であれば、無視する
          if (target != i)
          {
            // ctr advances even for null entries, so nulls keep their place among the kept
            // entries; for example, [a, null, c] with target 0 becomes [null, c].
            if (m_RawPortInfo[i] != null && ctr < tmp.Length)
            {
              tmp[ctr] = m_RawPortInfo[i].Clone();
            }
            ctr++;
          }
        }

        // Removing the only entry leaves an empty array, not null, so ArraySize is "0" but Equals
        // still reports a difference against a list whose array is null.
        m_RawPortInfo = tmp;
      }

      /// <summary>
      /// RawPortInfoの配列要素数
      /// </summary>
      public string ArraySize
      {
        // XmlSerializer writes only public properties with both accessors, so this empty setter
        // lets ArraySize appear in the XML while any value read back is discarded.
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
        // Because of the XmlElement attribute, each entry is written as a sibling RawPortInfo
        // element with no wrapper; the setter stores the given array itself, not a copy.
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
}
