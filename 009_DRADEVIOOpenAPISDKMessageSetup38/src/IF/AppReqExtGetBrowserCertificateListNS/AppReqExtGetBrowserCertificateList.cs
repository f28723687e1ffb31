/*
 * Plain data objects for a browser certificate list request: the request holds a function version,
 * an operator authentication object and a certificate type string, and passes XML conversion to
 * DataModelsBase. Clone builds the copy by calling Clone on each nested object, so the nested
 * objects are copied rather than shared. Equals compares each field in turn. Two nulls count as
 * equal, a null against a non-null counts as different, and a null argument gives false.
 */
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetBrowserCertificateListNS
{
 
    public class OperatorInfo
    {
        private string m_AuthKey;

        // util
        public OperatorInfo() { }

        /// <summary>
        /// The copy gets the same key reference, which is enough because .NET strings cannot be
        /// changed in place.
        /// </summary>
        public OperatorInfo Clone()
        {
            OperatorInfo obj = new OperatorInfo();
            obj.m_AuthKey = m_AuthKey;

            return obj;
        }

        /// <summary>
        /// A null argument gives false. Two null keys count as equal. Two non-null keys are
        /// compared with string.Equals, which is ordinal and case-sensitive.
        /// </summary>
        public bool Equals(OperatorInfo obj)
        {
            if (obj != null)
            {
                // This rejects a null on only one side, so the next check runs only when both keys
                // are non-null.
                if (m_AuthKey == null && obj.AuthKey != null ||
                    m_AuthKey != null && obj.AuthKey == null) return false;
                if (m_AuthKey != null && obj.AuthKey != null && !obj.AuthKey.Equals(m_AuthKey)) return false;

                return true;
            }

            return false;
        }

        /// <summary>
        /// 認証キー (0～255文字)
        /// </summary>
        public string AuthKey
        {
            get { return m_AuthKey; }
            set { m_AuthKey = value; }
        }
    }

    public class AppReqExtGetBrowserCertificateList : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        private DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        private OperatorInfo m_OperatorInfo;
        private string m_CertificateType;

        // util
        public AppReqExtGetBrowserCertificateList()
        {
            // Both references start null, and m_CertificateType keeps its default of null, so a
            // new request has every field unset.
            m_FunctionVersion = null;
            m_OperatorInfo = null;
        }

        /// <summary>
        /// Because of `new`, this hides the base member rather than overriding it, and just returns
        /// the base result.
        /// </summary>
        new public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// The base result is cast to this type. A null result passes through as null, and an
        /// object of another type throws InvalidCastException.
        /// </summary>
        new public AppReqExtGetBrowserCertificateList XmlDeserialize(string s)
        {
            return (AppReqExtGetBrowserCertificateList)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Because of `new`, a call made through a DataModelsBase reference runs the base Clone,
        /// not this one.
        /// </summary>
        new public AppReqExtGetBrowserCertificateList Clone()
        {
            AppReqExtGetBrowserCertificateList obj = new AppReqExtGetBrowserCertificateList();
            // A null nested object stays null in the copy instead of being cloned.
            if (m_FunctionVersion != null)
                obj.m_FunctionVersion = m_FunctionVersion.Clone();
            if (m_OperatorInfo != null)
                obj.m_OperatorInfo = m_OperatorInfo.Clone();
            obj.m_CertificateType = m_CertificateType;

            return obj;
        }

        /// <summary>
        /// Fields are checked in the order function version, operator info, certificate type, and
        /// the method returns false at the first mismatch. For example, two requests with null
        /// versions, equal auth keys and CertificateType null on both sides compare equal.
        /// </summary>
        public bool Equals(AppReqExtGetBrowserCertificateList obj)
        {
            // The cast to object makes this a plain reference null test, so it ignores any ==
            // operator defined on the type.
            if ((object)obj != null)
            {
                if (m_FunctionVersion == null && obj.FunctionVersion != null ||
                    m_FunctionVersion != null && obj.FunctionVersion == null) return false;
                if (m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(m_FunctionVersion)) return false;
                if (m_OperatorInfo == null && obj.OperatorInfo != null ||
                    m_OperatorInfo != null && obj.OperatorInfo == null) return false;
                if (m_OperatorInfo != null && obj.OperatorInfo != null && !obj.OperatorInfo.Equals(m_OperatorInfo)) return false;
                if (m_CertificateType == null && obj.CertificateType != null ||
                    m_CertificateType != null && obj.CertificateType == null) return false;
                if (m_CertificateType != null && obj.CertificateType != null && !obj.CertificateType.Equals(m_CertificateType)) return false;

                return true;
            }

            return false;
        }

        /// <summary>
        /// 機能バージョン
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }

        /// <summary>
        /// オペレータ認証情報
        /// </summary>
        public OperatorInfo OperatorInfo
        {
            get { return m_OperatorInfo; }
            set { m_OperatorInfo = value; }
        }

        /// <summary>
        /// 証明書種別
        /// </summary>
        public string CertificateType
        {
            get { return m_CertificateType; }
            set { m_CertificateType = value; }
        }

    }

}
