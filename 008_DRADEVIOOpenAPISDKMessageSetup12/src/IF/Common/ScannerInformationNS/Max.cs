using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScannerInformationNS
{
    /// <summary>
    /// This is the class of Max.
    /// </summary>
    public class Max
    {
        #region Constructor
        /// <summary>
        /// This is the constructor of Max.
        /// </summary> 
        public Max()
        {
        }
        #endregion


        #region -Member-
        /// <summary>
        /// The width of image data scanned by 600dpi image processing. [mm]
        /// </summary>
        private string m_X;
        /// <summary>
        /// Y has no unit note of its own. Like X, it is held as text and is never parsed here.
        /// </summary>
        private string m_Y;
        #endregion

        #region -Properties-
        /// <summary>
        /// The width of image data scanned by 600dpi image processing. [mm]
        /// </summary> 
        public string X
        {
            get
            {
                return (m_X);
            }
            set
            {
                m_X = value;
            }
        }
        public string Y
        {
            get
            {
                return (m_Y);
            }
            set
            {
                m_Y = value;
            }
        }
        #endregion
    }
}
