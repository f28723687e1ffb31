/*
 * Holds a response with only a FunctionVersion and a Result on top of DataModelsBase, plus a typed
 * XmlDeserialize.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtDeleteLanguageDataNS
{
    /// <summary>
    /// Class AppResExtDeleteLanguageData
    /// </summary>
    public class AppResExtDeleteLanguageData : CommonLibrary.IF.DataModelsBase
    {

        private FunctionVersion m_FunctionVersion;

        private Result m_Result;

        /// <summary>
        /// Both references start null and stay null until assigned.
        /// </summary>
        public AppResExtDeleteLanguageData()
        {
            m_FunctionVersion = null;
            m_Result = null;
        }

        /// <summary>
        /// Method XmlDeserialize
        /// </summary>
        /// <param name="s">Serialize string</param>
        /// <return>Deserialize result</return>
        public new AppResExtDeleteLanguageData XmlDeserialize(string s)
        {
            // Because this method is declared new, it hides the base method rather than overriding
            // it. A call through a DataModelsBase reference runs the base version and gets the
            // uncast result. A returned object of another type makes this cast throw
            // InvalidCastException.
            return (AppResExtDeleteLanguageData)base.XmlDeserialize(s);
        }

        //-------------------- V4.11 Func.M.P.1 End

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
    }
}
