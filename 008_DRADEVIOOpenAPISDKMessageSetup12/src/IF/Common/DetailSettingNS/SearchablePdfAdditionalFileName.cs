/*
 * Carries a single Enable string for the searchable-PDF additional file name setting, null until
 * assigned and passed through unchecked.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
{
    public class SearchablePdfAdditionalFileName
    {
        private string m_Enable;

        public SearchablePdfAdditionalFileName()
        {
        }

        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }
}
