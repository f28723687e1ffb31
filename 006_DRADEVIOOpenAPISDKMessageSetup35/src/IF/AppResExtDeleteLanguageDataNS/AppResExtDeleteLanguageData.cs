/*
 * Models the response to deleting language data, holding a function version and a result, and
 * converts it to and from XML through DataModelsBase. XmlDeserialize is declared new, so it
 * replaces the base method only when called through this type. Called through a DataModelsBase
 * reference, the base version runs. Clone deep-copies both members through their Clone methods,
 * and Equals compares them by value after checking that their null states match.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtDeleteLanguageDataNS
{
    /// <summary>
    /// Class AppResExtDeleteLanguageData
    /// </summary>
    public class AppResExtDeleteLanguageData : CommonLibrary.IF.DataModelsBase
    {

        private FunctionVersion m_FunctionVersion;

        private Result m_Result;

        public AppResExtDeleteLanguageData()
        {
            m_FunctionVersion = null;
            m_Result = null;
        }

        /// <summary>
        /// Method XmlSerialize
        /// </summary>
        /// <return>Serialize string.</return>
        public string XmlSerialize()
        {
            // Forwards to the base serializer; no member is changed before or after the call.
            return base.XmlSerialize();
        }

        /// <summary>
        /// Method XmlDeserialize
        /// </summary>
        /// <param name="s">Serialize string</param>
        /// <return>Deserialize result</return>
        public new AppResExtDeleteLanguageData XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns a different type; a null
            // result comes back as null.
            return (AppResExtDeleteLanguageData)base.XmlDeserialize(s);
        }

        //++++++++++++++++++++ V4.11 Func.M.P.1 Start
        /// <summary>
        /// AppResExtDeleteLanguageDataのディープコピーを行います。
        /// </summary>
        /// <returns>コピーされた情報。</returns>
        public AppResExtDeleteLanguageData Clone()
        {
            AppResExtDeleteLanguageData my = new AppResExtDeleteLanguageData();
            // A member that is null in the source stays null in the copy, since the new instance's
            // constructor sets both members to null.
            if (m_FunctionVersion != null)
            {
                my.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (m_Result != null)
            {
                my.Result = m_Result.Clone();
            }
            return my;
        }

        /// <summary>
        /// AppResExtDeleteLanguageDataのイコール比較を行います。
        /// </summary>
        /// <param name="obj">比較されるAppResExtDeleteLanguageData。</param>
        /// <returns>等しいときTrue。そうでなければFalse。</returns>
        public bool Equals(AppResExtDeleteLanguageData obj)
        {
            if (obj != null)
            {
                // A member that is null on one side and set on the other means unequal. When both
                // are null, the value comparison below is skipped and the member counts as equal.
                if(this.m_FunctionVersion == null && obj.FunctionVersion != null || this.m_FunctionVersion != null && obj.FunctionVersion == null)
                {
                    return false;
                }
                if (this.m_FunctionVersion != null && obj.FunctionVersion != null)
                {
                    if (obj.FunctionVersion.Equals(this.m_FunctionVersion) == false)
                    {
                        return false;
                    }
                }

                if(this.m_Result == null && obj.Result != null || this.m_Result != null && obj.Result == null)
                {
                    return false;
                }
                if (this.m_Result != null && obj.Result != null)
                {
                    if (obj.Result.Equals(this.m_Result) == false)
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            // Reached only for a non-null argument whose two members passed both checks.
            return true;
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
