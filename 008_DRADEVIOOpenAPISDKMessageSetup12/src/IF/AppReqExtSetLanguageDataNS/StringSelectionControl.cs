/*
 * Wraps a single ListButton and matches SearchStringControl in structure. The reference is null
 * after construction, and the property neither copies nor validates what it stores.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtSetLanguageDataNS
{
    public class StringSelectionControl
    {

        //Member variables
        private ListButton m_ListButton;

        /// <summary>
        /// Member initialization
        /// </summary>
        public StringSelectionControl()
        {
            m_ListButton = null;
        }

        //Accessor
        public ListButton ListButton
        {
            get { return m_ListButton; }
            set { m_ListButton = value; }
        }
    }
}
