using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetCustomControlNS
{
    /// <summary>
    /// This is a root element of 'AppResExtGetCustomControl.xml'.
    /// </summary>
    public class AppResExtGetCustomControl : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// Constructor.
        /// Initialize the private member.
        /// </summary>
        public AppResExtGetCustomControl()
        {
            // All child parts start as null; each must be set before it is sent in a message.
            this.m_FunctionVersion = null;
            this.m_Result = null;
            this.m_CustomSetting = null;
            this.m_ControlList = null;
        }

        /// <summary>
        /// Serialize.
        /// The content of file and character string is deserialized.
        /// </summary>
        /// <param name="s">Serialized string</param>
        /// <returns>AppResExtGetCustomControl type determined after deserializing</returns>
        public AppResExtGetCustomControl XmlDeserialize(string s)
        {
            // The cast throws if the base returns an object of another type.
            return (AppResExtGetCustomControl)base.XmlDeserialize(s);
        }

        /// <summary>
        /// FunctionVersion
        /// It will be the function under test.
        /// The type is DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS.FunctionVersion
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                return this.m_FunctionVersion;
            }
            set
            {
                this.m_FunctionVersion = value;
            }
        }

        /// <summary>
        /// Result
        /// Operation results are stored.
        /// The type is DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS.Result
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS.Result Result
        {
            get
            {
                return this.m_Result;
            }
            set
            {
                this.m_Result = value;
            }
        }

        /// <summary>
        /// CustomSetting
        /// Custom Control graphical settings.
        /// The type is AppResExtGetCustomControlNS.CustomSetting
        /// </summary>
        public CustomSetting CustomSetting
        {
            get
            {
                return this.m_CustomSetting;
            }
            set
            {
                this.m_CustomSetting = value;
            }
        }

        /// <summary>
        /// ControlList
        /// List of Custom control.
        /// The type is AppResExtGetCustomControlNS.ControlList
        /// </summary>
        public ControlList ControlList
        {
            get
            {
                return this.m_ControlList;
            }
            set
            {
                this.m_ControlList = value;
            }
        }

        /// <summary>
        /// FunctionVersion
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

        /// <summary>
        /// Result
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS.Result m_Result;


        /// <summary>
        /// CustomSetting
        /// </summary>
        private CustomSetting m_CustomSetting;

        /// <summary>
        /// ControlList
        /// </summary>
        private ControlList m_ControlList;
    }
}
