/*
 * Represents a reply carrying a function version and a result, with XML conversion coming from
 * DataModelsBase. Both parts are plain settable references. The constructor assigns nothing, so
 * both stay null until a caller or the deserializer sets them.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtSetLanguageDataNS
{
    /// <summary>
    /// Language data setting reply: the function version and the result.
    /// </summary>
    public class AppResExtSetLanguageData : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        private DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        private DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ResultNS.Result m_Result;

        public AppResExtSetLanguageData()
        {
        }

        /// <summary>
        /// Declared new, so it hides the base member, and it only forwards to the base serializer.
        /// </summary>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Casts the object returned by the base deserializer to this type; a null result passes
        /// through the cast as null.
        /// </summary>
        public AppResExtSetLanguageData XmlDeserialize(string s)
        {
            return (AppResExtSetLanguageData)base.XmlDeserialize(s);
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
