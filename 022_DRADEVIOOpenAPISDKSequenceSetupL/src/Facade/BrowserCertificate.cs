/*
 * Holds one browser certificate taken from an IF BrowserCertificateDetails object: an ID, an
 * enabled flag, issuer and subject names, a serial number and an expiration time. Parse is the
 * single mapping step, called directly or through the second constructor. It converts the
 * string-typed IF fields into long, bool, DistinguishedName and DateTime values. Missing parts
 * either fall back to defaults or keep the existing values.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// ブラウザー証明書情報の情報を保持するクラスを提供します。
    /// </summary>
    public class BrowserCertificate
    {
        #region 内部メンバ
        private long m_CertificateID;
        private bool m_Enabled;
        private DistinguishedName m_IssuerDN;
        private DistinguishedName m_SubjectDN;
        private string m_SerialNumber;
        private DateTime m_ExpirationDate;
        #endregion

        #region コンストラクタ

        /// <summary>
        /// BrowserCertificate クラスの新しいインスタンスを初期化します。
        /// </summary>
        public BrowserCertificate()
        {
            // Defaults are ID 0, disabled, empty names and serial, and DateTime.MinValue for the
            // expiration.
            m_CertificateID = 0;
            m_Enabled = false;
            m_IssuerDN = new DistinguishedName();
            m_SubjectDN = new DistinguishedName();
            m_SerialNumber = string.Empty;
            m_ExpirationDate = new DateTime();
        }

        /// <summary>
        /// IFブラウザー証明書情報を基にして、BrowserCertificate クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="source">IFブラウザー証明書情報</param>
        public BrowserCertificate(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails source)
        {
            // Only Parse runs here, so any field Parse skips (a null IssuerDN, SubjectDN or
            // Validity) stays at its type default. For the two names that default is null, not the
            // empty objects the parameterless constructor creates.
            Parse(source);
        }

        #endregion

        /// <summary>
        /// IFブラウザー証明書情報からプロパティへのマッピングを行います。
        /// </summary>
        /// <param name="source">IFブラウザー証明書情報</param>
        public void Parse(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails source)
        {
            if(source == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("source");
            }

            // Any exception from long.Parse, including one from a null, empty or non-numeric
            // CertificateID, results in ID 0 instead of propagating.
            try
            {
                this.m_CertificateID = long.Parse(source.CertificateID);
            }
            catch
            {
                this.m_CertificateID = 0;
            }

            // A missing Enable value means disabled; otherwise OAPConvert.OFFON decides the flag.
            if (source.Enable != null)
            {
                this.m_Enabled = OAPConvert.OFFON(source.Enable);
            }
            else
            {
                this.m_Enabled = false;
            }

            // Each name is copied field by field into a new DistinguishedName, so this instance
            // does not share the IF name object. A null IssuerDN leaves the previous value in
            // place.
            if (source.IssuerDN != null)
            {
                this.m_IssuerDN = new DistinguishedName();
                this.m_IssuerDN.CommonName = source.IssuerDN.CommonName;
                this.m_IssuerDN.Country = source.IssuerDN.Country;
                this.m_IssuerDN.Organization = source.IssuerDN.Organization;
                this.m_IssuerDN.OrganizationalUnit = source.IssuerDN.OrganizationalUnit;
            }

            if (source.SubjectDN != null)
            {
                this.m_SubjectDN = new DistinguishedName();
                this.m_SubjectDN.CommonName = source.SubjectDN.CommonName;
                this.m_SubjectDN.Country = source.SubjectDN.Country;
                this.m_SubjectDN.Organization = source.SubjectDN.Organization;
                this.m_SubjectDN.OrganizationalUnit = source.SubjectDN.OrganizationalUnit;
            }

            // Copied as is, with no null check, so a null SerialNumber becomes null here.
            this.m_SerialNumber = source.SerialNumber;

            if (source.Validity != null)
            {
                // Joins the six Validity parts into text such as "2030/3/31 23:59:59" for
                // Convert.ToDateTime.
                string dt = source.Validity.Year + "/" + source.Validity.Month + "/" + source.Validity.Day + " " +
                            source.Validity.Hour + ":" + source.Validity.Minute + ":" + source.Validity.Second;

                // Convert.ToDateTime parses with the current culture and throws FormatException
                // when the parts do not form a valid date. A null Validity leaves the existing
                // expiration.
                m_ExpirationDate = Convert.ToDateTime(dt);
            }
        }

        #region プロパティ
        /// <summary>
        /// 証明書IDを取得または設定します。プロパティ値は0～2147483647の数値です。
        /// </summary>
        public long CertificateID
        {
            get
            {
                return this.m_CertificateID;
            }
            set
            {
                this.m_CertificateID = value;
            }
        }

        /// <summary>
        /// 有効/無効を取得または設定します。
        /// </summary>
        public bool Enabled
        {
            get
            {
                return this.m_Enabled;
            }
            set
            {
                this.m_Enabled = value;
            }
        }

        /// <summary>
        /// 発行者識別名情報を取得または設定します。プロパティ値はDistinguishedNameオブジェクトで144文字以内の文字列です。
        /// </summary>
        public DistinguishedName IssuerDN
        {
            get
            {
                return this.m_IssuerDN;
            }
            set
            {
                this.m_IssuerDN = value;
            }
        }

        /// <summary>
        /// 使用者識別名情報を取得または設定します。プロパティ値はDistinguishedNameオブジェクトで144文字以内の文字列です。
        /// </summary>
        public DistinguishedName SubjectDN
        {
            get
            {
                return this.m_SubjectDN;
            }
            set
            {
                this.m_SubjectDN = value;
            }
        }

        /// <summary>
        /// 証明書のシリアルNo.を取得または設定します。プロパティ値は49文字以内の文字列です。
        /// </summary>
        public string SerialNumber
        {
            get
            {
                return this.m_SerialNumber;
            }
            set
            {
                this.m_SerialNumber = value;
            }
        }

        /// <summary>
        /// 証明書の有効期限を取得または設定します。プロパティ値はDateTimeオブジェクトです。
        /// </summary>
        public DateTime ExpirationDate
        {
            get
            {
                return this.m_ExpirationDate;
            }
            set
            {
                this.m_ExpirationDate = value;
            }
        }
        #endregion
    }
}
