/*
 * Holds the language data of an external application resource: function version, result, the
 * requested language string and optional control and screen objects. Data comes in through the
 * setters or through XmlDeserialize, which uses DataModelsBase and casts the result back. Clone
 * makes an independent copy by cloning each nested object that is present and sharing only the
 * string. Equals compares the six fields in declaration order, stops at the first difference and
 * counts two nulls as equal.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtGetLanguageDataNS
{
    public class AppResExtGetLanguageData : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {

        public AppResExtGetLanguageData()
        {
            // SpecifiedLanguage is not listed, but as a string field it is already null, so a
            // fresh instance has all six fields null.
            m_FunctionVersion = null;
            m_Result = null;
            m_ControlList = null;
            m_Screen = null;
            m_ScreenList = null;
        }

        public string XmlSerialize()
        {
            // Serialization itself is done by DataModelsBase; this method only exposes it on this
            // type.
            return base.XmlSerialize();
        }

        public AppResExtGetLanguageData XmlDeserialize(string s)
        {
            // A null result passes through as null, while an object of another type makes the cast
            // throw InvalidCastException.
            return (AppResExtGetLanguageData)base.XmlDeserialize(s);
        }

        public AppResExtGetLanguageData Clone()
        {
            // Fields skipped below because they are null here stay null in the copy, matching the
            // source.
            AppResExtGetLanguageData c = new AppResExtGetLanguageData();
            if (null != m_FunctionVersion)
            {
                c.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (null != m_Result)
            {
                c.Result = m_Result.Clone();
            }
            // The language string is shared rather than copied; strings cannot change, so the copy
            // stays independent.
            c.SpecifiedLanguage = m_SpecifiedLanguage;
            if (null != m_ControlList)
            {
                c.ControlList = m_ControlList.Clone();
            }
            if (null != m_Screen)
            {
                c.Screen = m_Screen.Clone();
            }
            if (null != m_ScreenList)
            {
                c.ScreenList = m_ScreenList.Clone();
            }
            return c;
        }

        public bool Equals(AppResExtGetLanguageData obj)
        {
            // A null argument gives false without touching any field.
            if (null != obj)
            {
                // && binds tighter than ||, so this test means exactly one side is null. For
                // example, a null FunctionVersion here against a set one in obj returns false
                // without calling any Equals.
                if (null == m_FunctionVersion && null != obj.FunctionVersion ||
                        null != m_FunctionVersion && null == obj.FunctionVersion)
                {
                    return false;
                }
                else if (null != m_FunctionVersion && null != obj.FunctionVersion &&
                                !obj.FunctionVersion.Equals(m_FunctionVersion))
                {
                    return false;
                }
                if (null == m_Result && null != obj.Result ||
                        null != m_Result && null == obj.Result)
                {
                    return false;
                }
                else if (null != m_Result && null != obj.Result &&
                                !obj.Result.Equals(m_Result))
                {
                    return false;
                }
                // string.Equals is ordinal and case-sensitive, so language names that differ only
                // in letter case compare as different.
                if (null == m_SpecifiedLanguage && null != obj.SpecifiedLanguage ||
                        null != m_SpecifiedLanguage && null == obj.SpecifiedLanguage)
                {
                    return false;
                }
                else if (null != m_SpecifiedLanguage && null != obj.SpecifiedLanguage &&
                                !obj.SpecifiedLanguage.Equals(m_SpecifiedLanguage))
                {
                    return false;
                }
                // ControlList, Screen and ScreenList are compared through their own Equals
                // overloads, so how deep the comparison goes depends on those types.
                if (null == m_ControlList && null != obj.ControlList ||
                        null != m_ControlList && null == obj.ControlList)
                {
                    return false;
                }
                else if (null != m_ControlList && null != obj.ControlList &&
                                !obj.ControlList.Equals(m_ControlList))
                {
                    return false;
                }
                if (null == m_Screen && null != obj.Screen ||
                        null != m_Screen && null == obj.Screen)
                {
                    return false;
                }
                else if (null != m_Screen && null != obj.Screen &&
                                !obj.Screen.Equals(m_Screen))
                {
                    return false;
                }
                if (null == m_ScreenList && null != obj.ScreenList ||
                        null != m_ScreenList && null == obj.ScreenList)
                {
                    return false;
                }
                else if (null != m_ScreenList && null != obj.ScreenList &&
                                !obj.ScreenList.Equals(m_ScreenList))
                {
                    return false;
                }
                // Reached only when all six fields were null on both sides or equal.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary> 
        /// FunctionVersion
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        /// <summary> 
        /// Result 
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ResultNS.Result m_Result;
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
        public DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            // The setters do no checks. A null is accepted here and later treated as absent by
            // Clone and Equals.
            set { m_FunctionVersion = value; }
            get { return m_FunctionVersion; }
        }

        /// <summary> 
        /// Result的存取子
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ResultNS.Result Result
        {
            set { m_Result = value; }
            get { return m_Result; }
        }

        /// <summary> 
        /// SpecifiedLanguage的存取子
        /// </summary>
        public string SpecifiedLanguage
        {
            set { m_SpecifiedLanguage = value; }
            get { return m_SpecifiedLanguage; }
        }

        /// <summary> 
        /// ControlList的存取子
        /// </summary>
        public ControlList ControlList
        {
            // The assigned object is stored by reference, so later changes to it are seen through
            // this instance. Only Clone gives a separate copy.
            set { m_ControlList = value; }
            get { return m_ControlList; }
        }

        /// <summary> 
        /// Screen的存取子
        /// </summary>
        public Screen Screen
        {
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
