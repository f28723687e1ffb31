/*
 * Carries three string settings for the panel as plain properties, with no validation or
 * conversion. Values are stored and returned exactly as given, and each stays null until it is
 * set.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.UserConfigurationNS
{
    public class MyPanel
    {

        //Member variables
        private string m_Enable;
        private string m_ChangeMyPanel;
        private string m_EntryProgramMemoryShortCut;

        /// <summary>
        /// Member initialization
        /// </summary>
        public MyPanel()
        {
        }

        //Accessor
        public string Enable
        {
            // Any string is accepted here, including null or empty, and turning it into a meaning
            // is left to whatever code reads it.
            get { return m_Enable; }
            set { m_Enable = value; }
        }
        public string ChangeMyPanel
        {
            get { return m_ChangeMyPanel; }
            set { m_ChangeMyPanel = value; }
        }
        public string EntryProgramMemoryShortCut
        {
            get { return m_EntryProgramMemoryShortCut; }
            set { m_EntryProgramMemoryShortCut = value; }
        }
    }
}
