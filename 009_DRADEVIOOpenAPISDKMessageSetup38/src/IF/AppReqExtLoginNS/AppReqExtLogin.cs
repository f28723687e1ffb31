/*
 * Data model for a login request. It combines a FunctionVersion, an OperatorInfo holding a user
 * name and password, and a DeviceLock string, and converts them to XML through the inherited
 * serializer. Callers set the properties first and then call XmlSerialize. Nothing is validated or
 * transformed when values are assigned.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtLoginNS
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
            // Only these two references are reset here. m_DeviceLock still starts as null, the
            // default for a string field.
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
            // Having neither new nor override, this hides the base method and simply returns the
            // base result.
            return base.XmlSerialize();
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
            // DeviceLock is kept as a free string, and no allowed values are checked here.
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
