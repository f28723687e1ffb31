using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetBrowserCertificateListNS
{
    /// <summary>
    /// [ClassName]AppReqExtGetBrowserCertificateList
    /// [Description]
    ///   AppReqExtGetBrowserCertificateList IF
    /// </summary>
    public class AppReqExtGetBrowserCertificateList : DataModelsBase
    {
        /// <summary>
        /// [FunctionVersion](IN)
        /// </summary>
        private FunctionVersion m_FunctionVersion;

        /// <summary>
        /// [OperatorInfo](IN)
        /// </summary>
        private OperatorInfo m_OperatorInfo;

        /// <summary>
        /// [CertificateType](IN)
        /// </summary>
        private string m_CertificateType;

        /// <summary>
        /// Constructor
        /// </summary>
        public AppReqExtGetBrowserCertificateList()
        {
            // CertificateType is not assigned here but also starts as null. Every member of a new
            // instance is null until set, so two fresh instances compare equal.
            this.m_FunctionVersion = null;
            this.m_OperatorInfo = null;
        }

        /// <summary>
        /// [Description]
        ///   XML serialization process for this class.
        /// [Return Value]
        ///   string    :The instance in XML format
        /// </summary>
        public string XmlSerialize()
        {
            // This method has neither override nor new, so it hides the base method. A caller
            // holding a DataModelsBase reference reaches the base implementation directly.
            return base.XmlSerialize();
        }

        /// <summary>
        /// [Description]
        ///   XML deserialization process for this class.
        /// [Arguments]
        ///   s        :The string which contain AppReqExtGetBrowserCertificateList information in XML
        /// [Return Value]
        ///   AppReqExtGetBrowserCertificateList    :The instance
        /// </summary>
        public AppReqExtGetBrowserCertificateList XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type.
            // A null result passes through unchanged.
            return (AppReqExtGetBrowserCertificateList)base.XmlDeserialize(s);
        }

        /// <summary>
        /// [Description]
        ///   Cloneメソッド
        /// [Arguments]
        ///   なし
        /// [Return Value]
        ///   AppReqExtGetBrowserCertificateList    :新しいインスタンス
        /// </summary>
        public AppReqExtGetBrowserCertificateList Clone()
        {
            // Nested members are copied through their own Clone, so changing them on the copy does
            // not touch this instance. A null member stays null because the new instance starts
            // that way.
            AppReqExtGetBrowserCertificateList aAppReqExtGetBrowserCertificateList = new AppReqExtGetBrowserCertificateList();
            if (this.m_FunctionVersion != null)
            {
                aAppReqExtGetBrowserCertificateList.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            if (this.m_OperatorInfo != null)
            {
                aAppReqExtGetBrowserCertificateList.OperatorInfo = this.m_OperatorInfo.Clone();
            }
            // The string is immutable, so sharing the reference is enough.
            aAppReqExtGetBrowserCertificateList.CertificateType = this.m_CertificateType;
            return aAppReqExtGetBrowserCertificateList;
        }

        /// <summary>
        /// [Description]
        ///   Compare to other instance
        /// [Arguments]
        ///   obj    :The instance of AppReqExtGetBrowserCertificateList to comparison.
        /// [Return Value]
        ///   bool
        ///     true like "The two elements are equal."
        ///     false like "The two elements are not equal."
        /// </summary>
        public bool Equals(AppReqExtGetBrowserCertificateList obj)
        {
            // A null argument is never equal. Members are checked in the order FunctionVersion,
            // OperatorInfo, CertificateType, and the first mismatch returns false.
            if (obj != null)
            {
                // Null on exactly one side is a mismatch. Null on both sides passes on to the next
                // member.
                if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) ||
                    (this.m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return false;
                }

                // For nested members, equality is whatever their own Equals overload decides.
                if (this.m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(this.m_FunctionVersion))
                {
                    return false;
                }

                if ((this.m_OperatorInfo == null && obj.OperatorInfo != null) ||
                    (this.m_OperatorInfo != null && obj.OperatorInfo == null))
                {
                    return false;
                }

                if (this.m_OperatorInfo != null && obj.OperatorInfo != null && !obj.OperatorInfo.Equals(this.m_OperatorInfo))
                {
                    return false;
                }

                if ((this.m_CertificateType == null && obj.CertificateType != null) ||
                    (this.m_CertificateType != null && obj.CertificateType == null))
                {
                    return false;
                }

                // Ordinal, case-sensitive comparison.
                if (this.m_CertificateType != null && obj.CertificateType != null && !obj.CertificateType.Equals(this.m_CertificateType))
                {
                    return false;
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>[FunctionVersion]</summary>
        public FunctionVersion FunctionVersion
        {
            set
            {
                this.m_FunctionVersion = value;
            }
            get
            {
                return this.m_FunctionVersion;
            }
        }

        /// <summary>[OperatorInfo]</summary>
        public OperatorInfo OperatorInfo
        {
            set
            {
                this.m_OperatorInfo = value;
            }
            get
            {
                return this.m_OperatorInfo;
            }
        }

        /// <summary>[CertificateType]</summary>
        public string CertificateType
        {
            set
            {
                this.m_CertificateType = value;
            }
            get
            {
                return this.m_CertificateType;
            }
        }
    }
}
