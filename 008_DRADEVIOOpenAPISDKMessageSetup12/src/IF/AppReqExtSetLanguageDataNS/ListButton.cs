using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetLanguageDataNS
{
    /// <summary>
    /// Use this when storing screen data downloaded from the MFP.
    /// </summary>
    public class ListButton
    {
        ///<xsd:attribute name="ID" type="IDType" use="required" />
        private string m_ID;
        ///<xsd:attribute name="Name" type="ListButtonNameType" use="required" />
        private string m_Name;


        public ListButton()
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
