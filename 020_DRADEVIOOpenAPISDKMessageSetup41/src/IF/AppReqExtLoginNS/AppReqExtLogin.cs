using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtLoginNS
{
    /// <summary>
    /// [ClassName]AppReqExtLogin
    /// [Description]
    ///   AppReqExtLogin IF
    /// </summary>
    public class AppReqExtLogin : DataModelsBase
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
        /// [DeviceLock](IN)
        /// </summary>
        private string m_DeviceLock;

        /// <summary>
        /// Constructor
        /// </summary>
        public AppReqExtLogin()
        {
            // DeviceLock is left at its default null as well, so every member of a new instance
            // starts unset.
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
            // This method hides the base method rather than overriding it. Through a
            // DataModelsBase reference, the base version runs instead.
            return base.XmlSerialize();
        }

        /// <summary>
        /// [Description]
        ///   XML deserialization process for this class.
        /// [Arguments]
        ///   s        :The string which contain AppReqExtLogin information in XML
        /// [Return Value]
        ///   AppReqExtLogin    :The instance
        /// </summary>
        public AppReqExtLogin XmlDeserialize(string s)
        {
            // InvalidCastException is thrown if the base yields another type. A null result is
            // returned as null.
            return (AppReqExtLogin)base.XmlDeserialize(s);
        }

        /// <summary>
        /// [Description]
        ///   Cloneメソッド
        /// [Arguments]
        ///   なし
        /// [Return Value]
        ///   AppReqExtLogin    :新しいインスタンス
        /// </summary>
        public AppReqExtLogin Clone()
        {
            // FunctionVersion and OperatorInfo get their own copies through Clone. Members that
            // are null here stay null in the copy.
            AppReqExtLogin aAppReqExtLogin = new AppReqExtLogin();
            if (this.m_FunctionVersion != null)
            {
                aAppReqExtLogin.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            if (this.m_OperatorInfo != null)
            {
                aAppReqExtLogin.OperatorInfo = this.m_OperatorInfo.Clone();
            }
            // DeviceLock is a string, so sharing the reference cannot tie the copy to the
            // original.
            aAppReqExtLogin.DeviceLock = this.m_DeviceLock;
            return aAppReqExtLogin;
        }

        /// <summary>
        /// [Description]
        ///   Compare to other instance
        /// [Arguments]
        ///   obj    :The instance of AppReqExtLogin to comparison.
        /// [Return Value]
        ///   bool
        ///     true like "The two elements are equal."
        ///     false like "The two elements are not equal."
        /// </summary>
        public bool Equals(AppReqExtLogin obj)
        {
            // A null argument gives false. Otherwise FunctionVersion, OperatorInfo and DeviceLock
            // are compared in that order, stopping at the first difference.
            if (obj != null)
            {
                // One side null and the other set is unequal. Both null counts as equal for this
                // member.
                if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) ||
                    (this.m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return false;
                }

                // Nested equality is delegated to FunctionVersion's Equals overload.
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

                if ((this.m_DeviceLock == null && obj.DeviceLock != null) ||
                    (this.m_DeviceLock != null && obj.DeviceLock == null))
                {
                    return false;
                }

                // DeviceLock compares ordinally and with case, so "On" and "on" are unequal.
                if (this.m_DeviceLock != null && obj.DeviceLock != null && !obj.DeviceLock.Equals(this.m_DeviceLock))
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

    /// <summary>[DeviceLock]</summary>
    public string DeviceLock
        {
            set
            {
                this.m_DeviceLock = value;
            }
            get
            {
                return this.m_DeviceLock;
            }
        }
    }
}
