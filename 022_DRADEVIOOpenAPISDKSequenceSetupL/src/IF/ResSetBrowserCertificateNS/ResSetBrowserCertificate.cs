/*
 * Response data model for setting a browser communication certificate. It carries a
 * FunctionVersion, a Result and a CertificateID string, any of which may be null. XML conversion
 * is forwarded to DataModelsBase, and the deserialized object is cast back to this type. Clone
 * copies FunctionVersion and Result through their own Clone methods and copies the CertificateID
 * string. Equals checks FunctionVersion, Result and CertificateID in that order and stops at the
 * first difference.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS
{
    /// <summary>
    /// ブラウザ通信用証明書の設定のレスポンスデータを定義する。
    /// </summary>
    public class ResSetBrowserCertificate : DataModelsBase
    {
        #region プライベート変数
        /// <summary>
        /// FunctionVersionクラスのインスタンス
        /// </summary>
        private FunctionVersion m_FunctionVersion;

        /// <summary>
        /// Resultクラスのインスタンス
        /// </summary>
        private Result m_Result;
                
        /// <summary>
        /// CertificateID
        /// </summary>
        private String m_CertificateID;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ResSetBrowserCertificate()
        {
            // CertificateID isn't set here and keeps its default null.
            m_FunctionVersion = null;
            m_Result = null;
        }
                
        #endregion

        #region メソッド
        /// <summary>
        /// 自身のクラスをXML文字列へシリアライズする。
        /// </summary>
        /// <returns>XML形式の文字列(UTF-8)</returns>
        public string XmlSerialize()
        {
            // Forwards to the base implementation unchanged.
            return base.XmlSerialize();
        }

        /// <summary>
        ///  XML文字列を元にクラスオブジェクトへ変換する。
        /// </summary>
        /// <param name="s">XML形式の文字列(UTF-8)</param>
        /// <returns>クラスオブジェクト</returns>
        public ResSetBrowserCertificate XmlDeserialize(String s)
        {
            // A null from the base passes through the cast, while a result of another type throws
            // InvalidCastException.
            return (ResSetBrowserCertificate)base.XmlDeserialize(s);
        }

        /// <summary>
        /// クラスの複製を生成します。
        /// </summary>
        /// <returns>複製されたインスタンス</returns>
        public ResSetBrowserCertificate Clone()
        {
            // The guarded Clone calls leave absent parts null in the copy. Present parts get new
            // objects from their own Clone, so the copy holds a different Result object from this
            // response.
            ResSetBrowserCertificate target = new ResSetBrowserCertificate();
            if (m_FunctionVersion != null)
            {
                target.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (m_Result != null)
            {
                target.Result = m_Result.Clone();
            }
            // CertificateID is a string, so the reference copy gives an independent value.
            target.CertificateID = m_CertificateID;
            
            return target;
        }
        /// <summary>
        /// 比較対象クラスと等しいかどうかを判定する。
        /// </summary>
        /// <param name="obj">比較対象のクラスのインスタンス</param>
        /// <returns>当クラスを比較対象クラスと比較した結果(true:等しい、false:等しくない)</returns>
        public bool Equals(ResSetBrowserCertificate obj)
        {
            // A null argument returns false. FunctionVersion and Result use their own Equals,
            // called on the other response's object. CertificateID uses ordinal, case-sensitive
            // string comparison. Example: two responses with equal Result objects but
            // CertificateID "abc" and "ABC" compare unequal.
            if (obj != null)
            {
                if (((m_FunctionVersion == null) && (obj.FunctionVersion != null)) || ((m_FunctionVersion != null) && (obj.FunctionVersion == null)))
                {
                    return false;
                }
                if ((m_FunctionVersion != null) && (obj.FunctionVersion != null) && (!obj.FunctionVersion.Equals(m_FunctionVersion)))
                {
                    return false;
                }
                if (((m_Result == null) && (obj.Result != null)) || ((m_Result != null) && (obj.Result == null)))
                {
                    return false;
                }
                if ((m_Result != null) && (obj.Result != null) && (!obj.Result.Equals(m_Result)))
                {
                    return false;
                }
                
                if (((m_CertificateID == null) && (obj.CertificateID != null)) || ((m_CertificateID != null) && (obj.CertificateID == null)))
                {
                    return false;
                }
                if ((m_CertificateID != null) && (obj.CertificateID != null) && (!obj.CertificateID.Equals(m_CertificateID)))
                {
                    return false;
                }

                return true;
            }
            return false;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// FunctionVersionクラスのインスタンスを設定または取得します。
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            // The getters return the stored objects and the setters keep the given references.
            // Edits made through them reach this response directly.
            get
            {
                return m_FunctionVersion;
            }
            set
            {
                m_FunctionVersion = value;
            }
        }
        /// <summary>
        /// Resultクラスのインスタンスを設定または取得します。
        /// </summary>
        public Result Result
        {
            get
            {
                return m_Result;
            }
            set
            {
                m_Result = value;
            }
        }
        
        /// <summary>
        /// CertificateIDを設定または取得します。
        /// </summary>
        public String CertificateID
        {
            get
            {
                return m_CertificateID;
            }
            set
            {
                m_CertificateID = value;
            }
        }
        #endregion
    }
}
