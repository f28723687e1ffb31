/*
 * Holds three independent strings, print detail, print-send detail and copy detail, each
 * initialized to null and exposed through a plain setter and getter.
 */
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionLimitationNS;
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionLimitationNS
{
    public class ColorPrintDetail
    {
      /// <summary>
      /// The explicit null initializers match the default for string fields, so every property
      /// reads null until assigned; the class has no constructor taking values and no copy method.
      /// </summary>
      private string m_PrintDetail = null;
      private string m_PrintSendDetail = null;
      private string m_CopyDetail = null;

      /// <summary>
      /// コンストラクタ
      /// </summary>
      public ColorPrintDetail()
      {
      }

      /// <summary>
      /// PrintDetail
      /// </summary>
      public string PrintDetail
      {
        set
        {
          m_PrintDetail = value;
        }
        get
        {
          return m_PrintDetail;
        }
      }

      /// <summary>
      /// PrintSendDetail
      /// </summary>
      public string PrintSendDetail
      {
        set
        {
          m_PrintSendDetail = value;
        }
        get
        {
          return m_PrintSendDetail;
        }
      }

      /// <summary>
      /// CopyDetail
      /// </summary>
      public string CopyDetail
      {
        set
        {
          m_CopyDetail = value;
        }
        get
        {
          return m_CopyDetail;
        }
      }
    }
}
