/*
 * Gathers the parts of a language-data request: version and operator data, the target language
 * string, and the control-list, single-screen and screen-list sections. The constructor sets
 * nothing, so every part stays null until a caller assigns it through a property that performs no
 * checks. Once the parts are filled in, XmlSerialize produces the XML text through DataModelsBase.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS
{
    /// <summary>
    /// [ClassName]AppReqExtSetLanguageData
    /// </summary>
    public class AppReqExtSetLanguageData : DataModelsBase
    {
        /// <summary>
        /// [FunctionVersion]
        /// </summary>
        private FunctionVersion m_FunctionVersion;

        /// <summary>
        /// [OperatorInfo]
        /// </summary>
        private OperatorInfo m_OperatorInfo;

        /// <summary>
        /// [SpecifiedLanguage]
        /// </summary>
        private string m_SpecifiedLanguage;

        /// <summary>
        /// [ControlList]
        /// </summary>
        private ControlList m_ControlList;

        /// <summary>
        /// [Screen]
        /// </summary>
        private Screen m_Screen;

        /// <summary>
        /// [ScreenList]
        /// </summary>
        private ScreenList m_ScreenList;

        /// <summary>
        /// Constructor
        /// </summary>
        public AppReqExtSetLanguageData()
        {
        }

        /// <summary>
        /// XML serialization process for this class.
        /// </summary>
        public new string XmlSerialize()
        {
            // Declared with new, so it hides the base method for callers holding this type. It
            // only forwards to base.XmlSerialize, so the output is the same either way.
            return base.XmlSerialize();
        }

        /// <summary>[FunctionVersion]</summary>
        public FunctionVersion FunctionVersion
        {
            get { return this.m_FunctionVersion; }
            set { this.m_FunctionVersion = value; }
        }

        /// <summary>[OperatorInfo]</summary>
        public OperatorInfo OperatorInfo
        {
            get { return this.m_OperatorInfo; }
            set { this.m_OperatorInfo = value; }
        }

        /// <summary>[SpecifiedLanguage]</summary>
        public string SpecifiedLanguage
        {
            // Passed through exactly as given; no language-code format is checked here.
            get { return this.m_SpecifiedLanguage; }
            set { this.m_SpecifiedLanguage = value; }
        }

        /// <summary>[ControlList]</summary>
        public ControlList ControlList
        {
            // ControlList, Screen and ScreenList are independent of each other. Setting one
            // neither clears nor checks the others, so any of them may be null or filled together.
            get { return this.m_ControlList; }
            set { this.m_ControlList = value; }
        }

        /// <summary>[Screen]</summary>
        public Screen Screen
        {
            get { return this.m_Screen; }
            set { this.m_Screen = value; }
        }

        /// <summary>[ScreenList]</summary>
        public ScreenList ScreenList
        {
            get { return this.m_ScreenList; }
            set { this.m_ScreenList = value; }
        }
    }
}
