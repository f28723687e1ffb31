/*
 * A request model that carries a language string plus an optional control list, screen and screen
 * list, and serializes to XML through DataModelsBase. Clone builds a new instance and calls Clone
 * on each nested part that is set, so a null part stays null in the copy. Equals walks the same
 * four fields with the same null-then-value check.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS
{
    public class ReqSetLanguageData : DataModelsBase
    {
        private string m_SpecifiedLanguage;
        private ControlList m_ControlList;
        private Screen m_Screen;
        private ScreenList m_ScreenList;

        /// <summary>
        /// SpecifiedLanguage is not assigned here, so it also starts null.
        /// </summary>
        public ReqSetLanguageData()
        {
            m_ControlList = null;
            m_Screen = null;
            m_ScreenList = null;
        }

        public ReqSetLanguageData(string specifiedLanguage, ControlList controlList, Screen screen, ScreenList screenList)
        {
            m_SpecifiedLanguage = specifiedLanguage;
            m_ControlList = controlList;
            m_Screen = screen;
            m_ScreenList = screenList;
        }

        /// <summary>
        /// This is declared with new, so a caller holding the object as DataModelsBase reaches the
        /// base method directly. Both paths return the same string.
        /// </summary>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// The base result, an object, is cast so that it can be returned as this type.
        /// </summary>
        public new ReqSetLanguageData XmlDeserialize(string s)
        {
            return (ReqSetLanguageData)base.XmlDeserialize(s);
        }

        public ReqSetLanguageData Clone()
        {
            ReqSetLanguageData copy = new ReqSetLanguageData();
            copy.SpecifiedLanguage = m_SpecifiedLanguage;
            if (m_ControlList != null)
                copy.ControlList = m_ControlList.Clone();
            if (m_Screen != null)
                copy.Screen = m_Screen.Clone();
            if (m_ScreenList != null)
                copy.ScreenList = m_ScreenList.Clone();
            return copy;
        }

        /// <summary>
        /// A field passes only if both sides are null, or both are set and Equals holds. The first
        /// mismatch returns false. ReferenceEquals avoids any == overload on the argument's type.
        /// </summary>
        public bool Equals(ReqSetLanguageData obj)
        {
            if (object.ReferenceEquals(obj, null))
                return false;

            if ((m_SpecifiedLanguage == null) != (obj.SpecifiedLanguage == null))
                return false;
            // String Equals is ordinal and case-sensitive, so "en" and "EN" count as different
            // languages.
            if (m_SpecifiedLanguage != null && !obj.SpecifiedLanguage.Equals(m_SpecifiedLanguage))
                return false;

            if ((m_ControlList == null) != (obj.ControlList == null))
                return false;
            // The nested comparison relies on ControlList's own Equals. Screen and ScreenList
            // below rely on theirs in the same way.
            if (m_ControlList != null && !obj.ControlList.Equals(m_ControlList))
                return false;

            if ((m_Screen == null) != (obj.Screen == null))
                return false;
            if (m_Screen != null && !obj.Screen.Equals(m_Screen))
                return false;

            if ((m_ScreenList == null) != (obj.ScreenList == null))
                return false;
            if (m_ScreenList != null && !obj.ScreenList.Equals(m_ScreenList))
                return false;

            return true;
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
