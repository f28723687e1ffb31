/*
 * Holds four string values describing a device: product name, product ID, device ID and serial
 * number. Values arrive either through the four-argument constructor or through the property
 * setters, and every field is null when the parameterless constructor is used. Clone builds a new
 * instance and copies each field through the setters, so the copy shares the same string
 * references, which still leaves the two objects independent because strings are immutable.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DeviceInformationNS
{
    public class DeviceInformation
    {
      private string m_ProductName = null;
      private string m_ProductID = null;
      private string m_DeviceID = null;
      private string m_SerialNo = null;

      /// <summary>
      /// コンストラクタ
      /// </summary>
      public DeviceInformation()
      {
      }

      /// <summary>
      /// コンストラクタ
      /// </summary>
      public DeviceInformation
        ( string productName
        , string productID
        , string deviceID
        , string serialNo
        )
      {
        m_ProductName = productName;
        m_ProductID = productID;
        m_DeviceID = deviceID;
        m_SerialNo = serialNo;
      }

      /// <summary>
      /// 複製を作成する
      /// </summary>
      public DeviceInformation Clone()
      {
        // Clone starts from the parameterless constructor and then copies all four fields, so a
        // field that is null here stays null in the copy; no value is checked on the way.
        DeviceInformation ret = new DeviceInformation();
        // ------ プロパティ ------
        ret.ProductName = m_ProductName;
        ret.ProductID = m_ProductID;
        ret.DeviceID = m_DeviceID;
        ret.SerialNo = m_SerialNo;

        return ret;
      }

      /// <summary>
      /// ProductName
      /// </summary>
      public string ProductName
      {
        set
        {
          m_ProductName = value;
        }
        get
        {
          return m_ProductName;
        }
      }

      /// <summary>
      /// ProductID
      /// </summary>
      public string ProductID
      {
        set
        {
          m_ProductID = value;
        }
        get
        {
          return m_ProductID;
        }
      }

      /// <summary>
      /// DeviceID
      /// </summary>
      public string DeviceID
      {
        set
        {
          m_DeviceID = value;
        }
        get
        {
          return m_DeviceID;
        }
      }

      /// <summary>
      /// SerialNo
      /// </summary>
      public string SerialNo
      {
        set
        {
          m_SerialNo = value;
        }
        get
        {
          return m_SerialNo;
        }
      }


    }
}
