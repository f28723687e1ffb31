/*
 * Holds one string setting, Enable, with a method to copy it and a method to compare it with
 * another instance.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS
{
    public class SearchablePdfAdditionalFileName
    {
        /// <summary>
        /// Kept as a string. Equals compares it ordinally and case-sensitively, so "A" and "a"
        /// differ.
        /// </summary>
        private string m_Enable;

        public SearchablePdfAdditionalFileName()
        {
        }

        public SearchablePdfAdditionalFileName Clone()
        {
            SearchablePdfAdditionalFileName ret = new SearchablePdfAdditionalFileName();
            // Copying the reference is enough, because strings are immutable.
            ret.Enable = m_Enable;

            return ret;
        }

        public bool Equals(SearchablePdfAdditionalFileName obj)
        {
            // A null argument is never equal, and a null Enable matches only another null Enable.
            if (obj != null)
            {
                if ((m_Enable == null && obj.Enable != null) ||
                    (m_Enable != null && obj.Enable == null))
                {
                    return false;
                }
                if (m_Enable != null && obj.Enable != null &&
                    !(obj.Enable.Equals(m_Enable)))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }
}
