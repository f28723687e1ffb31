using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetLanguageDataNS
{
    /// <summary>
    /// Request model for getting language data, holding a function version and the requested
    /// language as a string.
    /// </summary>
    public class AppReqExtGetLanguageData : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// {%C ver %} 値
        /// </summary>
        private FunctionVersion m_FunctionVersion;

        /// <summary>
        /// {%C SpecifiedLanguage %}
        /// </summary>
        private string m_SpecifiedLanguage;

        /// <summary>
        /// AppReqExtGetLanguageDataクラスのコンストラクタ。
        /// FunctionVersionクラスの初期化を行います。
        /// </summary>
        public AppReqExtGetLanguageData()
        {

            this.m_FunctionVersion = null;

        }

        /// <summary>
        /// オブジェクトをXML化します.
        /// </summary>
        /// <remarks>
        /// オブジェクトをXML化します.
        /// </remarks>
        /// <returns>XML化した文字列</returns>
        public string XmlSerialize()
        {
            // This method hides the base method rather than overriding it. A call through a
            // DataModelsBase reference uses the base method directly.
            return base.XmlSerialize();
        }

        /// <summary>
        ///   <para>The FunctionVersion of the object.</para>
        /// </summary>
        public FunctionVersion FunctionVersion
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
        /// {%C SpecifiedLanguage %}
        /// </summary>
        public string SpecifiedLanguage
        {
            set { this.m_SpecifiedLanguage = value; }
            get { return this.m_SpecifiedLanguage; }
        }
    }
}
