/*
 * Groups the settings of one image transfer method: a Type string, an FTP configuration, a WebDAV
 * configuration and the ImageTransfer security wrapper. All four start null and are plain
 * pass-through properties. Nothing here ties Type to which configuration is filled in, so
 * consumers must check each one for null.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ImageTransferProtocolSettingNS
{
    public class ImageTransferProtocolSetting
    {
      private ImageTransfer m_ImageTransfer;
      /// <summary>
      /// Type is free-form text, and its setter accepts any value, including null.
      /// </summary>
      private string m_Type = null;
      private FtpConfiguration m_FtpConfiguration;
      private WebDavConfiguration m_WebDavConfiguration;

      /// <summary>
      /// コンストラクタ
      /// </summary>
      public ImageTransferProtocolSetting()
      {
        // Nested objects are not created in advance, so a new instance has no configuration until
        // one is assigned.
        m_ImageTransfer = null;
        m_FtpConfiguration = null;
        m_WebDavConfiguration = null;
      }

      /// <summary>
      /// ImageTransfer
      /// </summary>
      public ImageTransfer ImageTransfer
      {
        set
        {
          m_ImageTransfer = value;
        }
        get
        {
          return m_ImageTransfer;
        }
      }

      /// <summary>
      /// Type
      /// </summary>
      public string Type
      {
        set
        {
          m_Type = value;
        }
        get
        {
          return m_Type;
        }
      }

      /// <summary>
      /// FtpConfiguration
      /// </summary>
      public FtpConfiguration FtpConfiguration
      {
        set
        {
          m_FtpConfiguration = value;
        }
        get
        {
          return m_FtpConfiguration;
        }
      }

      /// <summary>
      /// WebDavConfiguration
      /// </summary>
      public WebDavConfiguration WebDavConfiguration
      {
        set
        {
          m_WebDavConfiguration = value;
        }
        get
        {
          return m_WebDavConfiguration;
        }
      }
    }
}
