/*
 * Holds two flags for a browser entry, ScanJobEnable and PullPrintJobEnable, as raw strings;
 * nothing parses or checks their values.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtGetApplicationListNS
{
    public class GeneralBrowserDetail
    {

        //Member variables
        private string m_ScanJobEnable;
        /// <summary>
        /// Both fields start null because the constructor sets nothing, so an unset flag reads null
        /// rather than a default.
        /// </summary>
        private string m_PullPrintJobEnable;

        /// <summary>
        /// Member initialization
        /// </summary>
        public GeneralBrowserDetail()
        {
        }

        //Accessor
        public string ScanJobEnable
        {
            get { return m_ScanJobEnable; }
            set { m_ScanJobEnable = value; }
        }
        public string PullPrintJobEnable
        {
            get { return m_PullPrintJobEnable; }
            set { m_PullPrintJobEnable = value; }
        }
    }
}
