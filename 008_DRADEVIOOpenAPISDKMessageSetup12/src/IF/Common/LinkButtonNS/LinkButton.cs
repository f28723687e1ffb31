/*
 * Describes one link button with three strings, ID, Name and Entry. Each starts null and is stored
 * and returned without checks.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.LinkButtonNS
{
    public class LinkButton
    {
      /// <summary>
      /// The field initializers already set null, so the empty constructor leaves all three fields
      /// unset until they are assigned.
      /// </summary>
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
      /// ID
      /// </summary>
      public string ID
      {
        // Nothing here makes ID unique or checks its format.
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
