/*
 * A request model for uploading a certificate: four string fields go through DataModelsBase's XML
 * encoding, while the file content travels as a Stream excluded from XML. The second constructor
 * fills the file name, signed form and stream, leaving CertificateType and Password null until
 * set. Clone copies every field, including the same Stream object. Equals compares the strings by
 * value and the stream by reference.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS
{
    /// クラス定義
    public class ReqSetBrowserCertificate : DataModelsBase
    {
        #region "メンバ変数"
        private string m_CertificateType;
        private string m_Password;
        private string m_FileName;
        private string m_theSignedForm;
        /// <summary>
        /// Not serialized, because of the XmlIgnore on FileStream. The object only holds the
        /// reference and never opens, reads or disposes it.
        /// </summary>
        private Stream m_FileStream;
        #endregion
        
        #region "コンストラクタ"
        /// クラスオブジェクト初期化
        public ReqSetBrowserCertificate()
        {
            // Only the stream is reset here; the string fields already default to null.
            m_FileStream = null;
        }

        /// <summary>
        /// Accepts a FileStream but stores it as a Stream, so the property may later hold any
        /// stream type.
        /// </summary>
        public ReqSetBrowserCertificate(string fileName, string theSignedForm, FileStream stream)
        {
            m_FileName = fileName;
            m_theSignedForm = theSignedForm;
            m_FileStream = stream;
        }
        #endregion

        #region "エンコード"
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }
        #endregion

        #region "デコード"
        /// <summary>
        /// The cast throws InvalidCastException if the base result is not this type. The decoded
        /// object has no FileStream, because that property is excluded from XML.
        /// </summary>
        public ReqSetBrowserCertificate XmlDeserialize(string s)
        {
            return (ReqSetBrowserCertificate)base.XmlDeserialize(s);
        }
        #endregion
        
        #region "Clone"
        /// <summary>
        /// The stream is copied shallowly: both objects refer to the same Stream, so reading from
        /// it or closing it through one affects the other.
        /// </summary>
        public ReqSetBrowserCertificate Clone()
        {
            ReqSetBrowserCertificate newObj = new ReqSetBrowserCertificate();
            newObj.CertificateType = this.m_CertificateType;
            newObj.Password = this.m_Password;
            newObj.FileName = this.m_FileName;
            newObj.theSignedForm = this.m_theSignedForm;
            newObj.FileStream = this.m_FileStream;
            return newObj;
        }
        #endregion
        
        #region "Equals"
        /// <summary>
        /// Compares the five fields in declaration order and stops at the first mismatch, where
        /// null on exactly one side counts as a mismatch. The strings use ordinal equality, and the
        /// stream uses Stream's Equals, which is reference equality. Two streams over the same file
        /// are therefore unequal unless they are the same object.
        /// </summary>
        public bool Equals(ReqSetBrowserCertificate obj)
        {
            if (obj != null)
            {
                // CertificateType
                if (this.m_CertificateType == null && obj.CertificateType != null || this.m_CertificateType != null && obj.CertificateType == null)
                {
                    return false;
                }
                else if (this.m_CertificateType != null && obj.CertificateType != null)
                {
                    if (!obj.CertificateType.Equals(this.m_CertificateType))
                    {
                        return false;
                    }
                }

                // Password
                if (this.m_Password == null && obj.Password != null || this.m_Password != null && obj.Password == null)
                {
                    return false;
                }
                else if (this.m_Password != null && obj.Password != null)
                {
                    if (!obj.Password.Equals(this.m_Password))
                    {
                        return false;
                    }
                }

                // FileName
                if (this.m_FileName == null && obj.FileName != null || this.m_FileName != null && obj.FileName == null)
                {
                    return false;
                }
                else if (this.m_FileName != null && obj.FileName != null)
                {
                    if (!obj.FileName.Equals(this.m_FileName))
                    {
                        return false;
                    }
                }

                // theSignedForm
                if (this.m_theSignedForm == null && obj.theSignedForm != null || this.m_theSignedForm != null && obj.theSignedForm == null)
                {
                    return false;
                }
                else if (this.m_theSignedForm != null && obj.theSignedForm != null)
                {
                    if (!obj.theSignedForm.Equals(this.m_theSignedForm))
                    {
                        return false;
                    }
                }

                // FileStream
                if (this.m_FileStream == null && obj.FileStream != null || this.m_FileStream != null && obj.FileStream == null)
                {
                    return false;
                }
                else if (this.m_FileStream != null && obj.FileStream != null)
                {
                    if (!obj.FileStream.Equals(this.m_FileStream))
                    {
                        return false;
                    }
                }

                return true;
            }
            return false;
        }
        #endregion

        #region "プロパティ"
        public string CertificateType
        {
            set { m_CertificateType = value; }
            get { return m_CertificateType; }
        }
        public string Password
        {
            set { m_Password = value; }
            get { return m_Password; }
        }
        public string FileName
        {
            set { m_FileName = value; }
            get { return m_FileName; }
        }
        public string theSignedForm
        {
            set { m_theSignedForm = value; }
            get { return m_theSignedForm; }
        }
        /// <summary>
        /// XmlIgnore keeps the stream out of XmlSerialize output, and XmlDeserialize never restores
        /// it.
        /// </summary>
        [XmlIgnore()]
        public Stream FileStream
        {
            set { m_FileStream = value; }
            get { return m_FileStream; }
        }
        #endregion
    }

}
