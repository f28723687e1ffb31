// PRQA S 1050 EOF
using System;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DistinguishedNameNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DateNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.BrowserCertificateDetailsNS
{
   ///<summary>
    ///証明書詳細
    ///</summary>
    public class BrowserCertificateDetails
    {

        // メンバ変数
        ///<summary>
        ///証明書ID
        ///</summary>
        private string m_CertificateID;

        ///<summary>
        ///有効・無効
        ///</summary>
        private string m_Enable;

        ///<summary>
        ///ブラウザ証明書情報詳細発行元
        ///</summary>
        private DistinguishedName m_IssuerDN;

        ///<summary>
        ///ブラウザ証明書情報詳細発行先
        ///</summary>
        private DistinguishedName m_SubjectDN;

        ///<summary>
        ///ブラウザ証明書情報シリアルナンバー
        ///</summary>
        private string m_SerialNumber;

        ///<summary>
        ///ブラウザ証明書情報有効期間
        ///</summary>
        private Date m_Validity;


        // コンストラクタ
        ///<summary>
        ///コンストラクタ
        ///</summary>
        public BrowserCertificateDetails()
        {
            // Only the three object references are reset. The three string fields default to null
            // anyway, so a new instance has all six fields null.
            m_IssuerDN = null;
            m_SubjectDN = null;
            m_Validity = null;
        }

        // メソッド

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>クローンオブジェクト</returns>
        /// <remarks>
        /// 自身のクローンを作成する。
        /// ※サブクラスのオブジェクト参照はサブクラスでのCloneを用いて実施すること。
        /// </remarks>
        public BrowserCertificateDetails Clone()
        {
            // The copy starts with every field null and is filled through the public setters.
            BrowserCertificateDetails c = new BrowserCertificateDetails();
            // The ID and Enable strings are shared by reference. Strings cannot change, so this
            // still gives an independent value.
            c.CertificateID = m_CertificateID;
            c.Enable = m_Enable;
            // IssuerDN is cloned only when present. A null issuer stays null in the copy, and how
            // deep the copy goes depends on DistinguishedName.Clone.
            if ( m_IssuerDN != null)
            {
               	c.IssuerDN = m_IssuerDN.Clone();
            }
            if ( m_SubjectDN != null)
            {
               	c.SubjectDN = m_SubjectDN.Clone();
            }
            // The serial number is a plain string, so it is assigned directly. Each field is set
            // independently, so the order of these assignments does not matter.
            c.SerialNumber = m_SerialNumber;
            if ( m_Validity != null)
            {
               	// Date.Clone builds a new Date and copies its six strings. The copy's validity
               	// period can then be changed without touching this instance.
               	c.Validity = m_Validity.Clone();
            }

            return c;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">比較元オブジェクト</param>
        /// <returns>比較結果（True：一致、False：不一致）</returns>
        /// <remarks>
        /// 自身のインスタンス変数値と引数のインスタンス変数値が同じであることを確認する。
        /// ※サブクラスを持つフィールドは、サブクラスの Equals 関数を利用。
        /// </remarks>
        public bool Equals(BrowserCertificateDetails obj)
        {
            // This is an overload, not an override of object.Equals. It runs only when the
            // argument is statically typed BrowserCertificateDetails, and null returns false.
            if (obj != null)
            {
                // Every field uses the same two checks. A one-sided null returns false, and two
                // non-null values are compared by their own Equals.
                if (((m_CertificateID == null) && (obj.CertificateID != null)) || ((m_CertificateID != null) && (obj.CertificateID == null)))
                {
                    return false;
                }
                if ((m_CertificateID != null) && (obj.CertificateID != null) && (obj.CertificateID.Equals(m_CertificateID) == false))
                {
                    return false;
                }
                if (((m_Enable == null) && (obj.Enable != null)) || ((m_Enable != null) && (obj.Enable == null)))
                {
                    return false;
                }
                if ((m_Enable != null) && (obj.Enable != null) && (obj.Enable.Equals(m_Enable) == false))
                {
                    return false;
                }
                if (((m_IssuerDN == null) && (obj.IssuerDN != null)) || ((m_IssuerDN != null) && (obj.IssuerDN == null)))
                {
                    return false;
                }
                // The issuer names are compared by DistinguishedName's Equals overload, called on
                // the argument's value with ours as the parameter.
                if ((m_IssuerDN != null) && (obj.IssuerDN != null) && (obj.IssuerDN.Equals(m_IssuerDN) == false))
                {
                    return false;
                }
                if (((m_SubjectDN == null) && (obj.SubjectDN != null)) || ((m_SubjectDN != null) && (obj.SubjectDN == null)))
                {
                    return false;
                }
                if ((m_SubjectDN != null) && (obj.SubjectDN != null) && (obj.SubjectDN.Equals(m_SubjectDN) == false))
                {
                    return false;
                }
                if (((m_SerialNumber == null) && (obj.SerialNumber != null)) || ((m_SerialNumber != null) && (obj.SerialNumber == null)))
                {
                    return false;
                }
                // The serial numbers are compared ordinally and case-sensitively. "0a1f" and
                // "0A1F" therefore count as different certificates.
                if ((m_SerialNumber != null) && (obj.SerialNumber != null) && (obj.SerialNumber.Equals(m_SerialNumber) == false))
                {
                    return false;
                }
                if (((m_Validity == null) && (obj.Validity != null)) || ((m_Validity != null) && (obj.Validity == null)))
                {
                    return false;
                }
                // Date.Equals compares year through second as strings. A validity of month "1"
                // against month "01" is unequal even though it names the same month.
                if ((m_Validity != null) && (obj.Validity != null) && (obj.Validity.Equals(m_Validity) == false))
                {
                    return false;
                }
                // All six fields are equal or null on both sides.
                return true;
            }
            return false;

        }

        //プロパティ
        ///<summary>
        ///証明書ID
        ///</summary>
        public string CertificateID
        {
            set {m_CertificateID = value;}
            get {return m_CertificateID;}
        }

        ///<summary>
        ///有効・無効
        ///</summary>
        public string Enable
        {
            set {m_Enable = value;}
            get {return m_Enable;}
        }

        ///<summary>
        ///ブラウザ証明書情報詳細発行元
        ///</summary>
        public DistinguishedName IssuerDN
        {
            // The setter keeps the caller's DistinguishedName object itself, so both share it.
            // Clone gives an independent copy.
            set {m_IssuerDN = value;}
            get {return m_IssuerDN;}
        }

        ///<summary>
        ///ブラウザ証明書情報詳細発行先
        ///</summary>
        public DistinguishedName SubjectDN
        {
            set {m_SubjectDN = value;}
            get {return m_SubjectDN;}
        }

        ///<summary>
        ///ブラウザ証明書情報シリアルナンバー
        ///</summary>
        public string SerialNumber
        {
            set {m_SerialNumber = value;}
            get {return m_SerialNumber;}
        }

        ///<summary>
        ///ブラウザ証明書情報有効期間
        ///</summary>
        public Date Validity
        {
            // The Date object is stored as given, not copied. For example, after `d.Year = "x"` on
            // a Date passed in here, Validity.Year returns "x".
            set {m_Validity = value;}
            get {return m_Validity;}
        }
    }
}
