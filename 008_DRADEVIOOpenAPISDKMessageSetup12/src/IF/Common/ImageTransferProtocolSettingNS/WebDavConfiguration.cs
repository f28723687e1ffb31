/*
 * Holds the WebDAV target of an image transfer: address, port, folder, user, password and proxy as
 * strings, plus an optional WebDavSslSetting. ImageTransferProtocolSetting carries one of these
 * next to its FTP configuration. Each property only stores and returns its field, so values such
 * as PortNo are not parsed or range-checked here.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ImageTransferProtocolSettingNS
{
    public class WebDavConfiguration
    {
      private string m_Address = null;
      /// <summary>
      /// PortNo is a string, so a non-numeric or out-of-range port is accepted as it is given.
      /// </summary>
      private string m_PortNo = null;
      private string m_Folder = null;
      private string m_User = null;
      /// <summary>
      /// The password is stored and returned unchanged, with no masking.
      /// </summary>
      private string m_Password = null;
      private string m_Proxy = null;
      private WebDavSslSetting m_WebDavSslSetting;

      /// <summary>
      /// コンストラクタ
      /// </summary>
      public WebDavConfiguration()
      {
        // A null WebDavSslSetting means no SSL setting is present, so readers must test it before
        // they read Enable.
        m_WebDavSslSetting = null;
      }

      /// <summary>
      /// Address
      /// </summary>
      public string Address
      {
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
