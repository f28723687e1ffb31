/*
 * Holds the application registration number as a string; the setter keeps any text as given, so a
 * non-numeric or null number is stored without complaint.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppResExtSetApplicationNS
{
    public class ApplicationRegistration
    {
        /// <summary>
        /// Application registration number
        /// </summary>
        private String m_No;
                    
        public ApplicationRegistration()
        {
        }
        public String No
        {
            set
            {
                m_No = value;
            }
            get
            {
                return m_No;
            }
        }
    }
}
