/*
 * Groups three optional detail settings, each held as its own object: an OpenAPI protocol setting,
 * a scan function setting and a searchable PDF additional file name. Clone and Equals treat the
 * three the same way and in the same order. A null part is skipped when copying and must be null
 * on both sides when comparing, while a non-null part is handed to that part's own Clone or
 * Equals. The properties read and write the fields directly, with no checks.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DetailSettingNS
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
            // All three parts start empty, and callers assign only the ones they need.
            m_OpenAPIProtocolSetting = null;
            m_ScanTypeDFunction = null;
            m_SearchablePdfAdditionalFileName = null;
        }
        #endregion

        #region -Public Methods-
        /// <summary>
        /// This method copy the class object.
        /// </summary>
        public TypeD Clone()
        {
            // Parts that are null here stay null in the copy, so Clone never calls Clone on a null
            // reference.
            TypeD tObj = new TypeD();
            if (this.m_OpenAPIProtocolSetting != null)
            {
                tObj.OpenAPIProtocolSetting = this.m_OpenAPIProtocolSetting.Clone();
            }
            if (this.m_ScanTypeDFunction != null)
            {
                tObj.ScanTypeDFunction = this.m_ScanTypeDFunction.Clone();
            }
            if (this.m_SearchablePdfAdditionalFileName != null)
            {
                tObj.SearchablePdfAdditionalFileName = this.m_SearchablePdfAdditionalFileName.Clone();
            }
            return(tObj);
        }

        /// <summary>
        /// This method assay the class objects are equal or not
        /// </summary>
        public bool Equals(TypeD obj)
        {
            // A null argument returns false. As an overload rather than an override of
            // object.Equals, it is used only when the argument is statically typed as TypeD.
            if (obj != null)
            {
                // Null on one side only is a mismatch; null on both sides is a match and moves on
                // to the next part.
                if (this.m_OpenAPIProtocolSetting == null && obj.OpenAPIProtocolSetting != null ||
                    this.m_OpenAPIProtocolSetting != null && obj.OpenAPIProtocolSetting == null)
                {
                    return(false);
                }
                if (this.m_OpenAPIProtocolSetting != null && obj.OpenAPIProtocolSetting != null)
                {
                    // The comparison is delegated to the other object's part, with this object's
                    // part as the argument.
                    if (!obj.OpenAPIProtocolSetting.Equals(this.m_OpenAPIProtocolSetting))
                    {
                        return(false);
                    }
                }
                if (this.m_ScanTypeDFunction == null && obj.ScanTypeDFunction != null ||
                    this.m_ScanTypeDFunction != null && obj.ScanTypeDFunction == null)
                {
                    return(false);
                }
                if (this.m_ScanTypeDFunction != null && obj.ScanTypeDFunction != null)
                {
                    if (!obj.ScanTypeDFunction.Equals(this.m_ScanTypeDFunction))
                    {
                        return(false);
                    }
                }
                if (this.m_SearchablePdfAdditionalFileName == null && obj.SearchablePdfAdditionalFileName != null ||
                    this.m_SearchablePdfAdditionalFileName != null && obj.SearchablePdfAdditionalFileName == null)
                {
                    return(false);
                }
                if (this.m_SearchablePdfAdditionalFileName != null && obj.SearchablePdfAdditionalFileName != null)
                {
                    if (!obj.SearchablePdfAdditionalFileName.Equals(this.m_SearchablePdfAdditionalFileName))
                    {
                        return(false);
                    }
                }
                // True only after all three parts passed the null check and, where set, their own
                // Equals.
                return(true);
            }
            else
            {
                return(false);
            }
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
        /// A set does no validation: null is accepted and clears the part, which Clone and Equals
        /// then treat as absent.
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
