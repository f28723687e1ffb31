/*
 * Holds a single registration number as text in No, which a new instance leaves null until it is
 * set.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtDeleteApplicationNS
{
    public class ApplicationRegistration
    {

        //Member variables
        private string m_No;

        /// <summary>
        /// Member initialization
        /// </summary>
        public ApplicationRegistration()
        {
        }

        //Accessor
        public string No
        {
            get { return m_No; }
            set { m_No = value; }
        }
    }
}
