/*
 * Carries two version strings, a core version and a device customization version, and formats them
 * as one line of text for display or logging.
 */
namespace DRADEVIO.OpenAPISDK.BaseLayer.DataModels
{
    public class ImplementVersion
    {
        private string m_Core;
        private string m_DeviceCustomize;

        public ImplementVersion()
        {
        }

        public string Core
        {
            get
            {
                return m_Core;
            }
            set
            {
                m_Core = value;
            }
        }
        /// <summary>
        /// A null field prints as the word null and any other value in brackets, so Core "1.0" with
        /// no DeviceCustomize gives "Core=[1.0], DeviceCustomize=null".
        /// </summary>
        public string ToString()
        {
            string strRet = "";

            strRet += "Core=";
            if (m_Core != null)
            {
                strRet += "[" + m_Core + "]";
            }
            else
            {
                strRet += "null";
            }
            strRet += ", DeviceCustomize=";
            if (m_DeviceCustomize != null)
            {
                strRet += "[" + m_DeviceCustomize + "]";
            }
            else
            {
                strRet += "null";
            }

            return strRet;
        }
        public string DeviceCustomize
        {
            get
            {
                return m_DeviceCustomize;
            }
            set
            {
                m_DeviceCustomize = value;
            }
        }

    }
}
