/*
 * Each part of the request is a field with a plain get/set property and no default, so every part
 * stays null until assigned. XML conversion is passed through to DataModelsBase, with the
 * deserialized result cast back to this type.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS
{
    /// <summary>
    /// Language data setting request: the operator, the language and the controls and screens whose texts it sets.
    /// </summary>
    public class AppReqExtSetLanguageData : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// The type name is spelled out in full, so it refers to the type in
        /// Common.FunctionVersionNS.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        private OperatorInfo m_OperatorInfo;
        private string m_SpecifiedLanguage;
        private ControlList m_ControlList;
        private Screen m_Screen;
        private ScreenList m_ScreenList;

        public AppReqExtSetLanguageData()
        {
        }

        /// <summary>
        /// The new modifier hides the base XmlSerialize. Callers holding a DataModelsBase reference
        /// reach the base method directly, and this wrapper returns the same string.
        /// </summary>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Returns what the base method parses, cast to this type. If the base yields an object of
        /// any other type, the cast throws InvalidCastException.
        /// </summary>
        public AppReqExtSetLanguageData XmlDeserialize(string s)
        {
            return (AppReqExtSetLanguageData)base.XmlDeserialize(s);
        }

        public DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }

        public OperatorInfo OperatorInfo
        {
            get { return m_OperatorInfo; }
            set { m_OperatorInfo = value; }
        }

        public string SpecifiedLanguage
        {
            get { return m_SpecifiedLanguage; }
            set { m_SpecifiedLanguage = value; }
        }

        public ControlList ControlList
        {
            get { return m_ControlList; }
            set { m_ControlList = value; }
        }

        public Screen Screen
        {
            get { return m_Screen; }
            set { m_Screen = value; }
        }

        public ScreenList ScreenList
        {
            get { return m_ScreenList; }
            set { m_ScreenList = value; }
        }
    }
}
