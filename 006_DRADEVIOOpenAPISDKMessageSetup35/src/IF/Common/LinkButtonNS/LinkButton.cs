/*
 * Holds three strings (ID, Name, Entry), all null at first. Clone copies each reference into a new
 * object. Equals checks ID, then Name, then Entry, and returns false at the first field where one
 * side is null or the texts differ.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.LinkButtonNS
{
    public class LinkButton
    {
      private string m_ID = null;
      private string m_Name = null;
      private string m_Entry = null;

      /// <summary>
      /// コンストラクタ
      /// </summary>
      public LinkButton()
      {
      }

      /// <summary>
      /// 複製を作成する
      /// </summary>
      public LinkButton Clone()
      {
        LinkButton ret = new LinkButton();
        // ------ プロパティ ------
        ret.ID = m_ID;
        ret.Name = m_Name;
        ret.Entry = m_Entry;

        return ret;
      }

      /// <summary>
      /// 比較関数
      /// </summary>
      public bool Equals(LinkButton obj)
      {
        // A null argument goes to the else branch and returns false.
        if (obj != null)
        {
          // ------ プロパティ ------
          // ID
          if ((m_ID == null && obj.ID != null)
            || (m_ID != null && obj.ID == null))
          {
            // Exactly one side is null, so the objects differ. Two nulls pass on to the next
            // field.
            return false;
          }
          else if (m_ID != null && obj.ID != null && !obj.ID.Equals(m_ID))
          {
            // The ordinal, case-sensitive string comparison makes "Ok" and "OK" differ.
            return false;
          }
          // Name
          if ((m_Name == null && obj.Name != null)
            || (m_Name != null && obj.Name == null))
          {
            return false;
          }
          else if (m_Name != null && obj.Name != null && !obj.Name.Equals(m_Name))
          {
            return false;
          }
          // Entry
          if ((m_Entry == null && obj.Entry != null)
            || (m_Entry != null && obj.Entry == null))
          {
            return false;
          }
          else if (m_Entry != null && obj.Entry != null && !obj.Entry.Equals(m_Entry))
          {
            return false;
          }
        }
        else
        {
          return false;
        }

        // This is reached only when no field check failed, so two new LinkButton objects compare
        // as true.
        return true;
      }

      /// <summary>
      /// ID
      /// </summary>
      public string ID
      {
        set
        {
          m_ID = value;
        }
        get
        {
          return m_ID;
        }
      }

      /// <summary>
      /// Name
      /// </summary>
      public string Name
      {
        set
        {
          m_Name = value;
        }
        get
        {
          return m_Name;
        }
      }

      /// <summary>
      /// Entry
      /// </summary>
      public string Entry
      {
        set
        {
          m_Entry = value;
        }
        get
        {
          return m_Entry;
        }
      }
    }
}
