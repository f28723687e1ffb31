/*
 * Holds WebDAV transfer settings: six string fields plus an optional nested WebDavSslSetting.
 * Clone copies the strings by reference, which is enough because strings cannot change, and copies
 * the SSL setting through WebDavSslSetting.Clone so that the two instances do not share it. Equals
 * checks the fields in declaration order with the same pattern throughout: null on exactly one
 * side is unequal, null on both is equal, and two present values must match exactly, with strings
 * compared ordinally and case-sensitively.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ImageTransferProtocolSettingNS
{
    public class WebDavConfiguration
    {
      private string m_Address = null;
      private string m_PortNo = null;
      private string m_Folder = null;
      private string m_User = null;
      private string m_Password = null;
      private string m_Proxy = null;
      /// <summary>
      /// Unlike the string fields, this refers to a mutable object, which is why Clone and Equals
      /// treat it separately.
      /// </summary>
      private WebDavSslSetting m_WebDavSslSetting;

      /// <summary>
      /// コンストラクタ
      /// </summary>
      public WebDavConfiguration()
      {
        // Together with the initializers, this gives a new instance in which every field is null.
        m_WebDavSslSetting = null;
      }

      /// <summary>
      /// 複製を作成する
      /// </summary>
      public WebDavConfiguration Clone()
      {
        WebDavConfiguration ret = new WebDavConfiguration();
        // ------ プロパティ ------
        ret.Address = m_Address;
        // Properties are assigned through their setters, which only store the value, so the result
        // is the same as copying the fields directly.
        ret.PortNo = m_PortNo;
        ret.Folder = m_Folder;
        ret.User = m_User;
        ret.Password = m_Password;
        ret.Proxy = m_Proxy;
        // A null SSL setting is left null in the copy instead of being cloned, because calling
        // Clone on a null reference would throw.
        if (m_WebDavSslSetting != null)
        {
          // WebDavSslSetting.Clone copies Enable into a new object, so changing the copy's Enable
          // leaves this instance unchanged.
          ret.WebDavSslSetting = m_WebDavSslSetting.Clone();
        }

        return ret;
      }

      /// <summary>
      /// 比較関数
      /// </summary>
      public bool Equals(WebDavConfiguration obj)
      {
        // A null argument returns false rather than throwing.
        if (obj != null)
        {
          // ------ プロパティ ------
          // Address
          if ((m_Address == null && obj.Address != null)
            || (m_Address != null && obj.Address == null))
          {
            return false;
          }
          else if (m_Address != null && obj.Address != null && !obj.Address.Equals(m_Address))
          {
            return false;
          }
          // PortNo
          if ((m_PortNo == null && obj.PortNo != null)
            || (m_PortNo != null && obj.PortNo == null))
          {
            // PortNo is text, so "80" and "080" are unequal.
            return false;
          }
          else if (m_PortNo != null && obj.PortNo != null && !obj.PortNo.Equals(m_PortNo))
          {
            return false;
          }
          // Folder
          if ((m_Folder == null && obj.Folder != null)
            || (m_Folder != null && obj.Folder == null))
          {
            return false;
          }
          else if (m_Folder != null && obj.Folder != null && !obj.Folder.Equals(m_Folder))
          {
            return false;
          }
          // User
          if ((m_User == null && obj.User != null)
            || (m_User != null && obj.User == null))
          {
            return false;
          }
          else if (m_User != null && obj.User != null && !obj.User.Equals(m_User))
          {
            return false;
          }
          // Password
          if ((m_Password == null && obj.Password != null)
            || (m_Password != null && obj.Password == null))
          {
            return false;
          }
          else if (m_Password != null && obj.Password != null && !obj.Password.Equals(m_Password))
          {
            return false;
          }
          // Proxy
          if ((m_Proxy == null && obj.Proxy != null)
            || (m_Proxy != null && obj.Proxy == null))
          {
            return false;
          }
          else if (m_Proxy != null && obj.Proxy != null && !obj.Proxy.Equals(m_Proxy))
          {
            return false;
          }
          // WebDavSslSetting
          if ((m_WebDavSslSetting == null && obj.WebDavSslSetting != null)
            || (m_WebDavSslSetting != null && obj.WebDavSslSetting == null))
          {
            // This is the nested check: WebDavSslSetting.Equals compares only its Enable string,
            // with the same null rules.
            return false;
          }
          else if (m_WebDavSslSetting != null && obj.WebDavSslSetting != null && !obj.WebDavSslSetting.Equals(m_WebDavSslSetting))
          {
            return false;
          }
        }
        else
        {
          return false;
        }

        // This is reached only after all seven fields have matched; two new instances with every
        // field null are equal.
        return true;
      }

      /// <summary>
      /// Address
      /// </summary>
      public string Address
      {
        // The setters store values as given, without validation; assigning null clears a field.
        set
        {
          m_Address = value;
        }
        get
        {
          return m_Address;
        }
      }

      /// <summary>
      /// PortNo
      /// </summary>
      public string PortNo
      {
        set
        {
          m_PortNo = value;
        }
        get
        {
          return m_PortNo;
        }
      }

      /// <summary>
      /// Folder
      /// </summary>
      public string Folder
      {
        set
        {
          m_Folder = value;
        }
        get
        {
          return m_Folder;
        }
      }

      /// <summary>
      /// User
      /// </summary>
      public string User
      {
        set
        {
          m_User = value;
        }
        get
        {
          return m_User;
        }
      }

      /// <summary>
      /// Password
      /// </summary>
      public string Password
      {
        set
        {
          m_Password = value;
        }
        get
        {
          return m_Password;
        }
      }

      /// <summary>
      /// Proxy
      /// </summary>
      public string Proxy
      {
        set
        {
          m_Proxy = value;
        }
        get
        {
          return m_Proxy;
        }
      }

      /// <summary>
      /// WebDavSslSetting
      /// </summary>
      public WebDavSslSetting WebDavSslSetting
      {
        set
        {
          m_WebDavSslSetting = value;
        }
        get
        {
          return m_WebDavSslSetting;
        }
      }
    }
}
