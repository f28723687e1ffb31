/*
 * Pairs an ID with a Name for one choice, and SelectionList keeps these in its Selection array;
 * both strings stay null until set, since the constructor assigns nothing.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetLanguageDataNS
{
    public class Selection
    {

        public Selection()
        {
        }

        /// <summary> 
        /// ID
        /// </summary>
        private string m_ID;
        /// <summary> 
        /// Name
        /// </summary>
        private string m_Name;

        /// <summary> 
        /// ID的存取子
        /// </summary>
        public string ID
        {
            set { m_ID = value; }
            get { return m_ID; }
        }

        /// <summary> 
        /// Name的存取子
        /// </summary>
        public string Name
        {
            set { m_Name = value; }
            get { return m_Name; }
        }
    }
}
