/*
 * Pairs two text settings, ScanDetail and FaxDetail. Clone shares the string instances, and Equals
 * compares both fields in order. Both start null and accept any string, including null, without
 * checks.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionLimitationNS
{
    public class ColorSendDetail
    {
        private string m_ScanDetail;
        private string m_FaxDetail;

        public ColorSendDetail()
        {
        }

        /// <summary>
        /// Strings are immutable, so copying the references yields a copy that later assignments on
        /// either object cannot affect.
        /// </summary>
        public ColorSendDetail Clone()
        {
            ColorSendDetail ret = new ColorSendDetail();
            ret.ScanDetail = m_ScanDetail;
            ret.FaxDetail = m_FaxDetail;

            return ret;
        }

        /// <summary>
        /// Returns false for a null argument or when either field differs by ordinal,
        /// case-sensitive comparison. A field that is null on one side only counts as different;
        /// null on both sides counts as equal.
        /// </summary>
        public bool Equals(ColorSendDetail obj)
        {
            if (obj != null)
            {
                if ((m_ScanDetail == null && obj.ScanDetail != null) ||
                    (m_ScanDetail != null && obj.ScanDetail == null))
                {
                    return false;
                }
                if (m_ScanDetail != null && obj.ScanDetail != null &&
                    !(obj.ScanDetail.Equals(m_ScanDetail)))
                {
                    return false;
                }
                if ((m_FaxDetail == null && obj.FaxDetail != null) ||
                    (m_FaxDetail != null && obj.FaxDetail == null))
                {
                    return false;
                }
                if (m_FaxDetail != null && obj.FaxDetail != null &&
                    !(obj.FaxDetail.Equals(m_FaxDetail)))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        public string ScanDetail
        {
            get { return m_ScanDetail; }
            set { m_ScanDetail = value; }
        }

        public string FaxDetail
        {
            get { return m_FaxDetail; }
            set { m_FaxDetail = value; }
        }
    }
}
