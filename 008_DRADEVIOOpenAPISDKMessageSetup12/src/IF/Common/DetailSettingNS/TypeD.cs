/*
 * Groups three optional settings (a protocol setting, a scan function object and a searchable-PDF
 * file-name setting) into one container whose properties are plain pass-throughs.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// This is the class of TypeD.
    /// </summary>
    public class TypeD
    {
        #region Constructor
        /// <summary>
        /// This is the constructor of TypeD.
        /// </summary> 
        public TypeD()
        {
            // All three children begin null, so code that reads a TypeD built with this
            // constructor must check each one before use.
            m_OpenAPIProtocolSetting = null;
            m_ScanTypeDFunction = null;
            m_SearchablePdfAdditionalFileName = null;
        }
        #endregion


        #region -Member-
        private OpenAPIProtocolSetting m_OpenAPIProtocolSetting;
        private ScanTypeDFunction m_ScanTypeDFunction;
        private SearchablePdfAdditionalFileName m_SearchablePdfAdditionalFileName;
        #endregion

        #region -Properties-
        /// <summary>
        ///    External server link function setting (in OpenAPI mode)
        /// </summary> 
        public OpenAPIProtocolSetting OpenAPIProtocolSetting
        {
            get
            {
                return(m_OpenAPIProtocolSetting);
            }
            set
            {
                m_OpenAPIProtocolSetting = value;
            }
        }
        /// <summary>
        /// Returns whatever ScanTypeDFunction was last assigned, or null if none was, with no
        /// copying or checks.
        /// </summary>
        public ScanTypeDFunction ScanTypeDFunction
        {
            get
            {
                return(m_ScanTypeDFunction);
            }
            set
            {
                m_ScanTypeDFunction = value;
            }
        }
        /// <summary>
        /// Same pass-through pattern; this is the one setting type that TypeD has in common with
        /// TypeS.
        /// </summary>
        public SearchablePdfAdditionalFileName SearchablePdfAdditionalFileName
        {
            get
            {
                return(m_SearchablePdfAdditionalFileName);
            }
            set
            {
                m_SearchablePdfAdditionalFileName = value;
            }
        }
        #endregion
    }
}
