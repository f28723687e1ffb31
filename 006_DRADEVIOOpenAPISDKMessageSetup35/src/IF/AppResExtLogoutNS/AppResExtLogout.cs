/*
 * Holds a logout reply's function version and result, both null until set, and converts the reply
 * to and from XML through the methods of DataModelsBase.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtLogoutNS
{
    /// <summary>
    /// Logout reply: the function version and the result.
    /// </summary>
    public class AppResExtLogout : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        private DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        private DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ResultNS.Result m_Result;

        public AppResExtLogout()
        {
        }

        /// <summary>
        /// Declared new, so calls through a DataModelsBase reference bypass it and reach the base
        /// method directly.
        /// </summary>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public AppResExtLogout XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException when the base returns another type; a null
            // result stays null.
            return (AppResExtLogout)base.XmlDeserialize(s);
        }

        public DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }

        public DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ResultNS.Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }
    }
}
