/*
 * Models a response with a function version, a result, a special user type string and an account
 * map, and wraps the DataModelsBase XML deserializer with a typed cast. The account map type is
 * written with its full namespace, which fixes it to Common.AccountMapNS.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AccountMapNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetAccountMapNS
{
    /// <summary>
    /// Response of AppResExtGetAccountMap
    /// </summary>
    public class AppResExtGetAccountMap : DataModelsBase
    {

        //Member variables
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;
        private string m_SpecialUserType;
        private DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AccountMapNS.AccountMap m_AccountMap;

        /// <summary>
        /// Member initialization
        /// </summary>
        public AppResExtGetAccountMap()
        {
            m_FunctionVersion = null;
            m_Result = null;
            // m_SpecialUserType is not set here and, like the others, starts null until it is
            // deserialized or assigned.
            m_AccountMap = null;
        }

        /// <summary>
        /// Deserialize from XML
        /// </summary>
        /// <param name="s">XML</param>
        /// <returns>This object</returns>
        public AppResExtGetAccountMap XmlDeserialize(string s)
        {

            // The base method parses the string. This line only casts, so a null result passes
            // through, and an object of another type throws InvalidCastException.
            return (AppResExtGetAccountMap)base.XmlDeserialize(s);

        }

        //Accessor
        public FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }
        public Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }
        public string SpecialUserType
        {
            get { return m_SpecialUserType; }
            set { m_SpecialUserType = value; }
        }
        public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AccountMapNS.AccountMap AccountMap
        {
            get { return m_AccountMap; }
            set { m_AccountMap = value; }
        }
    }
}
