/*
 * Holds a language data response: a function version, a result, the requested language, a
 * ControlList, a single Screen and a ScreenList. All are plain properties over private fields,
 * filled when XmlDeserialize passes the XML string to DataModelsBase and casts the returned object
 * back. Anything missing from the XML stays null.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetLanguageDataNS
{
    public class AppResExtGetLanguageData : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {

        public AppResExtGetLanguageData()
        {
            // The constructor nulls five fields but not m_SpecifiedLanguage, which as a string
            // field is still null by default.
            m_FunctionVersion = null;
            m_Result = null;
            m_ControlList = null;
            m_Screen = null;
            m_ScreenList = null;
        }

        public AppResExtGetLanguageData XmlDeserialize(string s)
        {
            // A null result passes the cast, but an object of another type throws
            // InvalidCastException.
            return (AppResExtGetLanguageData)base.XmlDeserialize(s);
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
        /// SpecifiedLanguage
        /// </summary>
        private string m_SpecifiedLanguage;
        /// <summary> 
        /// ControlList 
        /// </summary>
        private ControlList m_ControlList;
        /// <summary> 
        /// Screen 
        /// </summary>
        private Screen m_Screen;
        /// <summary> 
        /// ScreenList 
        /// </summary>
        private ScreenList m_ScreenList;

        /// <summary> 
        /// FunctionVersion的存取子
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            set { m_FunctionVersion = value; }
            get { return m_FunctionVersion; }
        }

        /// <summary> 
        /// Result的存取子
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS.Result Result
        {
            set { m_Result = value; }
            get { return m_Result; }
        }

        /// <summary> 
        /// SpecifiedLanguage的存取子
        /// </summary>
        public string SpecifiedLanguage
        {
            // SpecifiedLanguage is stored as given; nothing here checks its format or compares it
            // with a list of languages.
            set { m_SpecifiedLanguage = value; }
            get { return m_SpecifiedLanguage; }
        }

        /// <summary> 
        /// ControlList的存取子
        /// </summary>
        public ControlList ControlList
        {
            // This ControlList is not AppResExtGetCustomControlNS.ControlList, because that
            // namespace is neither imported nor enclosing here.
            set { m_ControlList = value; }
            get { return m_ControlList; }
        }

        /// <summary> 
        /// Screen的存取子
        /// </summary>
        public Screen Screen
        {
            // Screen and ScreenList are independent: setting one does not fill or clear the other,
            // so both may be set, or both null, at once.
            set { m_Screen = value; }
            get { return m_Screen; }
        }

        /// <summary> 
        /// ScreenList的存取子
        /// </summary>
        public ScreenList ScreenList
        {
            set { m_ScreenList = value; }
            get { return m_ScreenList; }
        }
    }
}
