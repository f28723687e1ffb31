/*
 * Holds one Enable string, kept as-is with no check of its value. Clone copies that string into a
 * new instance.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS
{
    public class SearchablePdfAdditionalFileName
    {
        private string m_Enable;

        public SearchablePdfAdditionalFileName()
        {
        }

        public SearchablePdfAdditionalFileName Clone()
        {
            // The copy shares only the immutable string, so changing either object later leaves
            // the other unchanged.
            SearchablePdfAdditionalFileName ret = new SearchablePdfAdditionalFileName();
            ret.Enable = m_Enable;

            return ret;
        }

        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }
}
