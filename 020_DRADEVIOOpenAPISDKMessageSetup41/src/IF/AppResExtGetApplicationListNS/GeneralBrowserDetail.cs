using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetApplicationListNS
{
    /// <summary>
    /// GeneralBrowserDetail
    /// </summary>

    public class GeneralBrowserDetail
    {

        //Member variables
        private string m_ScanJobEnable;
        /// <summary>
        /// Both values are strings and are compared by their exact, case-sensitive text.
        /// </summary>
        private string m_PullPrintJobEnable;

        /// <summary>
        /// Member initialization
        /// </summary>
        public GeneralBrowserDetail()
        {
        }

        /// <summary>
        /// Generate a deep copy
        /// </summary>
        /// <returns>Copy</returns>
        public GeneralBrowserDetail Clone()
        {

            GeneralBrowserDetail c = new GeneralBrowserDetail();
            c.ScanJobEnable = m_ScanJobEnable;
            // Strings are immutable, so copying the reference already gives a deep copy.
            c.PullPrintJobEnable = m_PullPrintJobEnable;

            return c;

        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object
        /// </summary>
        /// <param name="obj">Object</param>
        /// <returns>Result</returns>
        public bool Equals(GeneralBrowserDetail obj)
        {

            //If the object is null, return false
            if (obj == null)
            {
                // This overload takes the concrete type; calls through object use the default
                // reference Equals instead.
                return false;
            }

            //Comparing each member variable of the target object and the current object
            if (m_ScanJobEnable == null && obj.ScanJobEnable != null ||
                m_ScanJobEnable != null && obj.ScanJobEnable == null)
            {
                return false;
            }
            // String.Equals is ordinal, so "true" and "True" are not equal.
            if (m_ScanJobEnable != null && obj.ScanJobEnable != null &&
                !obj.ScanJobEnable.Equals(m_ScanJobEnable))
            {
                return false;
            }
            if (m_PullPrintJobEnable == null && obj.PullPrintJobEnable != null ||
                m_PullPrintJobEnable != null && obj.PullPrintJobEnable == null)
            {
                return false;
            }
            if (m_PullPrintJobEnable != null && obj.PullPrintJobEnable != null &&
                !obj.PullPrintJobEnable.Equals(m_PullPrintJobEnable))
            {
                return false;
            }

            // Two instances with both fields null are equal.
            return true;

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
