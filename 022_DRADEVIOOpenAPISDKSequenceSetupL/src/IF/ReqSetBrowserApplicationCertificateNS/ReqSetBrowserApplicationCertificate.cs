/*
 * Request model holding an application registration, a password, a file name, a string named
 * theSignedForm and a file Stream, and converting to and from XML through DataModelsBase. The
 * Stream is marked XmlIgnore, so XmlSerializer leaves it out. Clone deep-copies only the
 * registration, while the strings and the Stream are shared with the original. Equals compares all
 * five fields, with the Stream compared by reference.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS
{
    public class ReqSetBrowserApplicationCertificate : DataModelsBase
    {
        private ApplicationRegistration m_ApplicationRegistration;
        private string m_Password;
        private string m_FileName;
        private string m_theSignedForm;
        /// <summary>
        /// Declared as Stream, although the constructor accepts only a FileStream; the property
        /// setter accepts any Stream.
        /// </summary>
        private Stream m_FileStream;

        public ReqSetBrowserApplicationCertificate()
        {
            m_ApplicationRegistration = null;
            m_FileStream = null;
        }

        /// <summary>
        /// There is no password parameter, so Password stays null unless set through its property.
        /// The registration and stream are stored as given, not copied.
        /// </summary>
        public ReqSetBrowserApplicationCertificate(ApplicationRegistration applicationRegistration, string fileName, string theSignedForm, FileStream stream)
        {
            m_ApplicationRegistration = applicationRegistration;
            m_FileName = fileName;
            m_theSignedForm = theSignedForm;
            m_FileStream = stream;
        }

        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Casts the base deserializer's result to this type. Null passes through, and an object of
        /// another type throws InvalidCastException.
        /// </summary>
        public ReqSetBrowserApplicationCertificate XmlDeserialize(string s)
        {
            return (ReqSetBrowserApplicationCertificate)base.XmlDeserialize(s);
        }

        /// <summary>
        /// The copy refers to the same Stream object as the original, so reading from or closing
        /// the stream through one request affects the other, including its position and disposal.
        /// </summary>
        public ReqSetBrowserApplicationCertificate Clone()
        {
            ReqSetBrowserApplicationCertificate destObj = new ReqSetBrowserApplicationCertificate();
            if (this.m_ApplicationRegistration != null)
            {
                destObj.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            destObj.Password = this.m_Password;
            destObj.FileName = this.m_FileName;
            destObj.theSignedForm = this.m_theSignedForm;
            destObj.FileStream = this.m_FileStream;
            return destObj;
        }

        /// <summary>
        /// Fields are checked in this order: registration, Password, FileName, theSignedForm,
        /// FileStream. Strings use ordinal String.Equals, and the stream check is reference
        /// identity, because Stream inherits Object.Equals. Example: a clone equals its source,
        /// since Clone shares the same stream, but two requests that open the same file through
        /// separate streams are unequal.
        /// </summary>
        public bool Equals(ReqSetBrowserApplicationCertificate obj)
        {
            if (null != obj)
            {
                if ((null == this.m_ApplicationRegistration && null != obj.ApplicationRegistration) ||
                (null != this.m_ApplicationRegistration && null == obj.ApplicationRegistration))
                {
                    return false;
                }
                if (null != this.m_ApplicationRegistration && null != obj.ApplicationRegistration)
                {
                    if (!obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration)) return false;
                }
                if ((null == this.m_Password && null != obj.Password) ||
                    (null != this.m_Password && null == obj.Password))
                {
                    return false;
                }
                if (null != this.m_Password && null != obj.Password)
                {
                    if (!obj.Password.Equals(this.m_Password)) return false;
                }
                if ((null == this.m_FileName && null != obj.FileName) ||
                    (null != this.m_FileName && null == obj.FileName))
                {
                    return false;
                }
                if (null != this.m_FileName && null != obj.FileName)
                {
                    if (!obj.FileName.Equals(this.m_FileName)) return false;
                }
                if ((null == this.m_theSignedForm && null != obj.theSignedForm) ||
                    (null != this.m_theSignedForm && null == obj.theSignedForm))
                {
                    return false;
                }
                if (null != this.m_theSignedForm && null != obj.theSignedForm)
                {
                    if (!obj.theSignedForm.Equals(this.m_theSignedForm)) return false;
                }
                if ((null == this.m_FileStream && null != obj.FileStream) ||
                    (null != this.m_FileStream && null == obj.FileStream))
                {
                    return false;
                }
                if (null != this.m_FileStream && null != obj.FileStream)
                {
                    if (!obj.FileStream.Equals(this.m_FileStream)) return false;
                }
                return true;
            }
            return false;
        }

        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }
        public string Password
        {
            get { return m_Password; }
            set { m_Password = value; }
        }
        public string FileName
        {
            get { return m_FileName; }
            set { m_FileName = value; }
        }
        public string theSignedForm
        {
            get { return m_theSignedForm; }
            set { m_theSignedForm = value; }
        }
        /// <summary>
        /// XmlIgnore keeps the stream out of both XmlSerializer output and input.
        /// </summary>
        [XmlIgnore]
        public Stream FileStream
        {
            get { return m_FileStream; }
            set { m_FileStream = value; }
        }
    }
}
