/*
 * Holds five license strings (region, vendor, application, index and expiry), each behind a plain
 * get/set property with no validation or conversion. Values are stored exactly as assigned, so
 * null, empty or malformed strings pass through unchanged. Unlike several sibling types there is
 * no Clone method, so a copy needs each property assigned by hand.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.LicenseInfoNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.LicenseInfoNS
{
    /// <summary>
    /// ライセンス情報
    /// </summary>
    public class LicenseInfo
    {
        /// <summary>
        /// All five fields start as null, because the default constructor assigns nothing.
        /// </summary>
        private string m_RegionCode;

        private string m_VendorCode;

        private string m_ApplicationCode;

        private string m_IndexCode;

        /// <summary>
        /// Kept as raw text; no date parsing or range check happens in this class.
        /// </summary>
        private string m_ExpireDate;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public LicenseInfo()
        {
        }
        /// <summary>
        /// リージョンコード
        /// </summary>
        public  string RegionCode
        {
            get
            {
                return this.m_RegionCode;
            }
            set
            {
                this.m_RegionCode = value;
            }
        }

        /// <summary>
        /// ベンダーコード
        /// </summary>
        public  string VendorCode
        {
            get
            {
                return this.m_VendorCode;
            }
            set
            {
                this.m_VendorCode = value;
            }
        }

        /// <summary>
        /// アプリケーションコード
        /// </summary>
        public  string ApplicationCode
        {
            get
            {
                return this.m_ApplicationCode;
            }
            set
            {
                this.m_ApplicationCode = value;
            }
        }

        /// <summary>
        /// インデックスコード
        /// </summary>
        public  string IndexCode
        {
            get
            {
                return this.m_IndexCode;
            }
            set
            {
                this.m_IndexCode = value;
            }
        }

        /// <summary>
        /// 有効期限
        /// </summary>
        public  string ExpireDate
        {
            get
            {
                return this.m_ExpireDate;
            }
            set
            {
                this.m_ExpireDate = value;
            }
        }

    }
}
