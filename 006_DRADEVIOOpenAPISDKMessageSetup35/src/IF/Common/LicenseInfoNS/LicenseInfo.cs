/*
 * Holds five license strings (region, vendor, application and index codes plus an expiry value) as
 * plain get/set values, with no checking or parsing. Clone copies every field into a new instance,
 * and Equals compares the fields one by one in a fixed order, stopping at the first mismatch. Two
 * nulls in the same field count as a match. A null argument is never equal. Equals is an overload
 * and does not override Object.Equals, so code that calls Equals(object) or GetHashCode still uses
 * reference identity.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.LicenseInfoNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.LicenseInfoNS
{
    /// <summary>
    /// ライセンス情報
    /// </summary>
    public class LicenseInfo
    {
        /// <summary>
        /// Every field starts as null because the constructor sets nothing, and Equals reads null
        /// as "absent" rather than as an error.
        /// </summary>
        private string m_RegionCode;

        private string m_VendorCode;

        private string m_ApplicationCode;

        private string m_IndexCode;

        /// <summary>
        /// The expiry is kept as raw text and never parsed, so two strings naming the same moment
        /// in different formats compare as unequal.
        /// </summary>
        private string m_ExpireDate;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public LicenseInfo()
        {
        }
        /// <summary>
        ///	クローンを作成します
        /// </summary>
        public LicenseInfo Clone()
        {
            // Each copied value is a string reference, and strings are immutable, so setting a
            // property on the clone later never changes the original.
            LicenseInfo tmp_licenseInfo = new LicenseInfo();
            tmp_licenseInfo.RegionCode = m_RegionCode;
            tmp_licenseInfo.VendorCode = m_VendorCode;
            tmp_licenseInfo.ApplicationCode = m_ApplicationCode;
            tmp_licenseInfo.IndexCode = m_IndexCode;
            tmp_licenseInfo.ExpireDate = m_ExpireDate;
            return tmp_licenseInfo;
        }

        /// <summary>
        /// 値比較を行います
        /// class内の要素が全て同じであれば true、
        /// それ以外であれば false を返します
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>比較結果</returns>
        public bool Equals(LicenseInfo obj)
        {
            // A null argument skips every field check and ends at the final return false.
            if (obj != null)
            {
                // RegionCode
                if ((this.m_RegionCode == null && obj.RegionCode != null)
                    || (this.m_RegionCode != null && obj.RegionCode == null))
                {
                    // This is reached when exactly one side is null; for example, this RegionCode
                    // is null and obj.RegionCode is "X", which gives false.
                    return false;
                }
                else if (this.m_RegionCode != null && obj.RegionCode != null)
                {
                    // Both sides are known to be non-null here, so calling Equals on obj is safe.
                    // String.Equals(string) is ordinal and case-sensitive, so "jp" and "JP"
                    // differ.
                    if (!obj.RegionCode.Equals(this.m_RegionCode))
                    {
                        return false;
                    }
                }
                // VendorCode
                if ((this.m_VendorCode == null && obj.VendorCode != null)
                    || (this.m_VendorCode != null && obj.VendorCode == null))
                {
                    // The other four fields repeat the RegionCode null-then-value rule. Their
                    // order only decides which mismatch stops the check first, not the result.
                    return false;
                }
                else if (this.m_VendorCode != null && obj.VendorCode != null)
                {
                    if (!obj.VendorCode.Equals(this.m_VendorCode))
                    {
                        return false;
                    }
                }
                // ApplicationCode
                if ((this.m_ApplicationCode == null && obj.ApplicationCode != null)
                    || (this.m_ApplicationCode != null && obj.ApplicationCode == null))
                {
                    return false;
                }
                else if (this.m_ApplicationCode != null && obj.ApplicationCode != null)
                {
                    if (!obj.ApplicationCode.Equals(this.m_ApplicationCode))
                    {
                        return false;
                    }
                }
                // IndexCode
                if ((this.m_IndexCode == null && obj.IndexCode != null)
                    || (this.m_IndexCode != null && obj.IndexCode == null))
                {
                    return false;
                }
                else if (this.m_IndexCode != null && obj.IndexCode != null)
                {
                    if (!obj.IndexCode.Equals(this.m_IndexCode))
                    {
                        return false;
                    }
                }
                // ExpireDate
                if ((this.m_ExpireDate == null && obj.ExpireDate != null)
                    || (this.m_ExpireDate != null && obj.ExpireDate == null))
                {
                    return false;
                }
                else if (this.m_ExpireDate != null && obj.ExpireDate != null)
                {
                    if (!obj.ExpireDate.Equals(this.m_ExpireDate))
                    {
                        return false;
                    }
                }

                // This is reached only when all five fields are equal strings or null on both
                // sides, so two freshly built instances compare as true.
                return true;
            }
            return false;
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
                // Any value is accepted, including null, which makes the field count as absent in
                // Equals.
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
