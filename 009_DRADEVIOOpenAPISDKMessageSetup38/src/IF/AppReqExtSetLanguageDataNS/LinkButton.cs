using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetLanguageDataNS
{
    /// <summary>
    /// When storing screen data downloaded from the MFP, use this for next operation (link) button.
    /// </summary>
    public class LinkButton
    {
        ///<xsd:attribute name="ID" type="IDType" use="required" />
        private string m_ID;
        ///<xsd:attribute name="Name" type="LinkButtonNameType" use="required" />
        private string m_Name;


        public LinkButton()
        {
            // ID and Name start as null; a clone or comparison treats null as its own value.
            return;
        }


        #region Properties
        /// <summary>
        /// Get the ID attribute of the element.
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        /// <summary>
        /// Get the Name attribute of the element.
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        #endregion
    }
}
