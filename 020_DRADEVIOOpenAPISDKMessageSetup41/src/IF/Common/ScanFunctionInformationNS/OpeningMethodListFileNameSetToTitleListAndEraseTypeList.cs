/*
 * Three list classes, each wrapping a string array that XmlSerializer writes as repeated elements
 * named after the array, all sharing the same logic. Add and RemoveAt replace the array with a
 * newly built one a slot longer or shorter, and Clone copies into a new array of equal length.
 * Equals compares lengths and then strings by index, and ArraySize reports the length as text.
 * Copies share the string references, which is enough since strings are immutable.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common
{
  namespace ScanFunctionInformationNS
  {
    /// <summary>
    /// Ordered list of OpeningMethod strings; order matters to Equals, and indices after a removed
    /// entry shift down by one.
    /// </summary>
    public class OpeningMethodList
    {
      /// <summary>
      /// Null until Add or a property assignment; ArraySize reports "0" both for null and for an
      /// empty array, but Equals treats the two as different.
      /// </summary>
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
        OpeningMethodList ret = new OpeningMethodList();
        // ------ プロパティ ------
        if (m_OpeningMethod != null)
        {
          // The copy has its own array, so Add or RemoveAt on one list leaves the other's array
          // untouched while the strings themselves are shared.
          ret.OpeningMethod = new string[m_OpeningMethod.Length];
          for (int i = 0; i < m_OpeningMethod.Length; i++)
          {
            ret.OpeningMethod[i] = m_OpeningMethod[i];
          }
        }

        return ret;
      }

      /// <summary>
      /// 比較関数
      /// </summary>
      public bool Equals(OpeningMethodList obj)
      {
        if (obj != null)
        {
          // ------ プロパティ ------
          // 配列長
          if (obj != null)
          {
            if ((m_OpeningMethod == null && obj.OpeningMethod != null) ||
                  (m_OpeningMethod != null && obj.OpeningMethod == null))
            {
              return false;
            }
            else if (m_OpeningMethod != null && obj.OpeningMethod != null)
            {
              // A length mismatch ends the check at once, for example 2 entries against 3. With
              // equal lengths, strings are matched by position, so ["a", "b"] and ["b", "a"]
              // differ.
              if (m_OpeningMethod.Length != obj.OpeningMethod.Length)
              {
                return false;
              }

              // 先頭から要素チェック
              for (int i = 0; i < m_OpeningMethod.Length; i++)
              {
                // A null entry matches only a null entry at the same index; non-null entries
                // compare ordinally and case-sensitively.
                if ((m_OpeningMethod[i] == null && obj.OpeningMethod[i] != null) ||
                      (m_OpeningMethod[i] != null && obj.OpeningMethod[i] == null))
                {
                  return false;
                }
                else if (m_OpeningMethod[i] != null && obj.OpeningMethod[i] != null &&
                         !obj.OpeningMethod[i].Equals(m_OpeningMethod[i]))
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
        // Treats a null array as empty, so the first Add creates a one-element array and returns
        // index 0.
        if (m_OpeningMethod == null)
        {
          m_OpeningMethod = new string[0];
        }

        string[] tmp = new string[m_OpeningMethod.Length + 1];
        for (int i = 0; i < m_OpeningMethod.Length; i++)
        {
          if (m_OpeningMethod[i] != null)
          {
            tmp[i] = m_OpeningMethod[i];
          }
        }
        // target is stored as given, including null or empty strings. There is no duplicate check,
        // so adding the same value twice gives two entries.
        tmp[m_OpeningMethod.Length] = target;
        m_OpeningMethod = tmp;

        // Index of the new entry, always the last slot; for example, adding to a list of 2 returns
        // 2.
        return m_OpeningMethod.Length - 1;
      }

      /// <summary>
      /// 指定したインデックスの配列要素を削除する
      /// </summary>
      /// <param name="target">インデックス</param>
      public void RemoveAt(int target)
      {
        if (m_OpeningMethod == null)
        {
          return;
        }

        // A null array or an index outside 0 to Length-1 returns without any change.
        if (target < 0 || target >= m_OpeningMethod.Length)
        {
          return;
        }

        int ctr = 0;
        // The new array is one shorter, and entries after target move down one slot; for example,
        // removing index 1 from ["x", "y", "z"] gives ["x", "z"].
        string[] tmp = new string[m_OpeningMethod.Length - 1];
        for (int i = 0; i < m_OpeningMethod.Length; i++)
        {
          // 削除対象であれば、無視する
          if (target != i)
          {
            // ctr still advances past null entries, so a null keeps its position relative to the
            // surviving strings instead of being compacted away.
            if (m_OpeningMethod[i] != null && ctr < tmp.Length)
            {
              tmp[ctr] = m_OpeningMethod[i];
            }
            ctr++;
          }
        }

        // Removing the last remaining entry leaves an empty array rather than null.
        m_OpeningMethod = tmp;
      }

      /// <summary>
      /// OpeningMethodの配列要素数
      /// </summary>
      public string ArraySize
      {
        // The setter ignores its value. XmlSerializer serializes only public properties with both
        // accessors, so this keeps ArraySize in the output while the count always comes from the
        // array.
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
        // With the XmlElement attribute, each string becomes its own OpeningMethod element without
        // a wrapping element. The setter keeps the caller's array reference, so edits to that
        // array change this list.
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

    /// <summary>
    /// Same structure and behaviour as OpeningMethodList, applied to FileNameSetToTitle strings.
    /// </summary>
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
      /// 複製を作成する
      /// </summary>
      public FileNameSetToTitleList Clone()
      {
        FileNameSetToTitleList ret = new FileNameSetToTitleList();
        // ------ プロパティ ------
        if (m_FileNameSetToTitle != null)
        {
          // Copies the strings into a new array of equal length; null entries are copied as null.
          ret.FileNameSetToTitle = new string[m_FileNameSetToTitle.Length];
          for (int i = 0; i < m_FileNameSetToTitle.Length; i++)
          {
            ret.FileNameSetToTitle[i] = m_FileNameSetToTitle[i];
          }
        }

        return ret;
      }

      /// <summary>
      /// 比較関数
      /// </summary>
      public bool Equals(FileNameSetToTitleList obj)
      {
        if (obj != null)
        {
          // ------ プロパティ ------
          // 配列長
          if (obj != null)
          {
            if ((m_FileNameSetToTitle == null && obj.FileNameSetToTitle != null) ||
                  (m_FileNameSetToTitle != null && obj.FileNameSetToTitle == null))
            {
              return false;
            }
            else if (m_FileNameSetToTitle != null && obj.FileNameSetToTitle != null)
            {
              // Lengths first, then an index-by-index string comparison; a null array matches only
              // another null array.
              if (m_FileNameSetToTitle.Length != obj.FileNameSetToTitle.Length)
              {
                return false;
              }

              // 先頭から要素チェック
              for (int i = 0; i < m_FileNameSetToTitle.Length; i++)
              {
                if ((m_FileNameSetToTitle[i] == null && obj.FileNameSetToTitle[i] != null) ||
                      (m_FileNameSetToTitle[i] != null && obj.FileNameSetToTitle[i] == null))
                {
                  return false;
                }
                else if (m_FileNameSetToTitle[i] != null && obj.FileNameSetToTitle[i] != null &&
                         !obj.FileNameSetToTitle[i].Equals(m_FileNameSetToTitle[i]))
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
        if (m_FileNameSetToTitle == null)
        {
          m_FileNameSetToTitle = new string[0];
        }

        string[] tmp = new string[m_FileNameSetToTitle.Length + 1];
        for (int i = 0; i < m_FileNameSetToTitle.Length; i++)
        {
          if (m_FileNameSetToTitle[i] != null)
          {
            tmp[i] = m_FileNameSetToTitle[i];
          }
        }
        // The new string goes in the final slot, so its index equals the old length.
        tmp[m_FileNameSetToTitle.Length] = target;
        m_FileNameSetToTitle = tmp;

        return m_FileNameSetToTitle.Length - 1;
      }

      /// <summary>
      /// 指定したインデックスの配列要素を削除する
      /// </summary>
      /// <param name="target">インデックス</param>
      public void RemoveAt(int target)
      {
        if (m_FileNameSetToTitle == null)
        {
          return;
        }

        if (target < 0 || target >= m_FileNameSetToTitle.Length)
        {
          return;
        }

        // For example, removing index 0 from a two-entry list leaves a one-entry array holding the
        // former second entry.
        int ctr = 0;
        string[] tmp = new string[m_FileNameSetToTitle.Length - 1];
        for (int i = 0; i < m_FileNameSetToTitle.Length; i++)
        {
          // 削除対象であれば、無視する
          if (target != i)
          {
            if (m_FileNameSetToTitle[i] != null && ctr < tmp.Length)
            {
              tmp[ctr] = m_FileNameSetToTitle[i];
            }
            ctr++;
          }
        }

        m_FileNameSetToTitle = tmp;
      }

      /// <summary>
      /// FileNameSetToTitleの配列要素数
      /// </summary>
      public string ArraySize
      {
        // Empty setter for the same serialization reason as in OpeningMethodList; assigned values
        // are discarded.
        set
        {
        }
        get
        {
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
        // Each string is written as a separate FileNameSetToTitle element; the assigned array is
        // kept by reference.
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

    /// <summary>
    /// Same structure as the other two lists, holding EraseType strings.
    /// </summary>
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
          // A fresh array keeps the copy independent of later Add or RemoveAt calls on this list.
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
            if ((m_EraseType == null && obj.EraseType != null) ||
                  (m_EraseType != null && obj.EraseType == null))
            {
              return false;
            }
            else if (m_EraseType != null && obj.EraseType != null)
            {
              // Equal lengths are required before any element check; an empty array never equals a
              // null one.
              if (m_EraseType.Length != obj.EraseType.Length)
              {
                return false;
              }

              // 先頭から要素チェック
              for (int i = 0; i < m_EraseType.Length; i++)
              {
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
        if (m_EraseType == null)
        {
          // The first Add on a list with no array starts from an empty one and returns index 0.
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

        if (target < 0 || target >= m_EraseType.Length)
        {
          return;
        }

        int ctr = 0;
        // Out-of-range targets were already rejected, so Length is at least 1 here and the new
        // length is never negative.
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

        m_EraseType = tmp;
      }

      /// <summary>
      /// EraseTypeの配列要素数
      /// </summary>
      public string ArraySize
      {
        // Discards assigned values; the reported count always comes from the array.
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
        // The XmlElement attribute makes each entry a separate EraseType element; the array
        // reference is stored as given.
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
}
