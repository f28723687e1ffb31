/*
 * Holds three independent strings, PrintDetail, PrintSendDetail and CopyDetail, with no validation
 * of their contents. Clone copies all three into a fresh instance. Equals reports equality only
 * when every pair is both null or ordinally equal.
 */
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionLimitationNS;
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common
{
  namespace FunctionLimitationNS
  {
    public class ColorPrintDetail
    {
      /// <summary>
      /// Fields default to null, which Equals keeps distinct from an empty string.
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
      /// 複製を作成する
      /// </summary>
      public ColorPrintDetail Clone()
      {
        // Assigns through the properties rather than the fields; since the setters just store the
        // value, the effect is the same as copying the fields directly.
        ColorPrintDetail ret = new ColorPrintDetail();
        // ------ プロパティ ------
        ret.PrintDetail = m_PrintDetail;
        ret.PrintSendDetail = m_PrintSendDetail;
        ret.CopyDetail = m_CopyDetail;

        return ret;
      }

      /// <summary>
      /// 比較関数
      /// </summary>
      public bool Equals(ColorPrintDetail obj)
      {
        // Checks PrintDetail, then PrintSendDetail, then CopyDetail, returning false at the first
        // mismatch. For example, two instances that differ only in CopyDetail pass the first two
        // checks and fail the third. A null argument returns false.
        if (obj != null)
        {
          // ------ プロパティ ------
          // PrintDetail
          if ((m_PrintDetail == null && obj.PrintDetail != null)
            || (m_PrintDetail != null && obj.PrintDetail == null))
          {
            return false;
          }
          else if (m_PrintDetail != null && obj.PrintDetail != null && !obj.PrintDetail.Equals(m_PrintDetail))
          {
            return false;
          }
          // PrintSendDetail
          if ((m_PrintSendDetail == null && obj.PrintSendDetail != null)
            || (m_PrintSendDetail != null && obj.PrintSendDetail == null))
          {
            return false;
          }
          else if (m_PrintSendDetail != null && obj.PrintSendDetail != null && !obj.PrintSendDetail.Equals(m_PrintSendDetail))
          {
            return false;
          }
          // CopyDetail
          if ((m_CopyDetail == null && obj.CopyDetail != null)
            || (m_CopyDetail != null && obj.CopyDetail == null))
          {
            return false;
          }
          else if (m_CopyDetail != null && obj.CopyDetail != null && !obj.CopyDetail.Equals(m_CopyDetail))
          {
            return false;
          }
        }
        else
        {
          return false;
        }

        return true;
      }

      /// <summary>
      /// PrintDetail
      /// </summary>
      public string PrintDetail
      {
        // Any string, including null, is accepted and later compared exactly as stored.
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
}
