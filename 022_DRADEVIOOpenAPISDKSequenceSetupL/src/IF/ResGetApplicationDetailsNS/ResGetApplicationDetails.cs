using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LicenseInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS
{
    /// <summary>
    /// This class is about the response of getApplicationDeatils
    /// </summary>
    /// <version> 4.0.0 </version>
    public class ResGetApplicationDetails : DataModelsBase
    {
        #region PrivateMember
        /// <summary>
        /// This member is the value of Result element. 
        /// </summary>
        /// <version> 4.0.0 </version>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS.Result m_Result;

        /// <summary>
        /// This member is the value of ApplicationRegistration element. 
        /// </summary>
        /// <version> 4.0.0 </version>
        private ApplicationRegistration m_ApplicationRegistration;

        /// <summary>
        /// This member is the value of DetailSetting element. 
        /// </summary>
        /// <version> 4.0.0 </version>
        private DetailSetting m_DetailSetting;

        /// <summary>
        /// This member is the value of LicenseInfo element. 
        /// </summary>
        /// <version> 4.6.0 </version>
        private LicenseInfo m_LicenseInfo;

        #endregion

        #region PrivateMethod

        /// <summary>
        /// This method is the empty constructor.
        /// </summary>
        /// <version> 4.0.0 </version>
        public ResGetApplicationDetails()
        {
            // Every part starts out null, meaning absent from the response.
            m_Result = null;
            m_ApplicationRegistration = null;
            m_DetailSetting = null;
            m_LicenseInfo = null;
        }


        /// <summary>
        /// This method is the constructor.
        /// </summary>
        /// <param name="applicationRegistration"> 
        /// This argument is the value of the ApplicationRegistration element.
        /// </param>
        /// <param name="detailSetting"> 
        /// This argument is the value of the DetailSetting element.
        /// </param>
        /// <version> 4.0.0 </version>
        public ResGetApplicationDetails(ApplicationRegistration applicationRegistration, DetailSetting detailSetting)
        {
            // Result and LicenseInfo are not set by this constructor and stay null.
            this.m_ApplicationRegistration = applicationRegistration;
            this.m_DetailSetting = detailSetting;
        }

        /// <summary>
        /// This method is the constructor.
        /// </summary>
        /// <param name="applicationRegistration"> 
        /// This argument is the value of the ApplicationRegistration element.
        /// </param>
        /// <param name="detailSetting"> 
        /// This argument is the value of the DetailSetting element.
        /// </param>
        /// <param name="licenseInfo"> 
        /// This argument specifies the value of the LicenseInfo element.
        /// </param>
        /// <version> 4.6.0 </version>
        public ResGetApplicationDetails(ApplicationRegistration applicationRegistration, DetailSetting detailSetting, LicenseInfo licenseInfo)
        {
            // Result is still not set here; it is only filled by the setter or by deserialization.
            this.m_ApplicationRegistration = applicationRegistration;
            this.m_DetailSetting = detailSetting;
            this.m_LicenseInfo = licenseInfo;
        }

        /// <summary>
        /// This method serializes ResGetApplicationDetails to an XML file.
        /// </summary>
        /// <returns>traget object is serialized.</returns>
        /// <version> 4.0.0 </version>
        public string XmlSerialize()
        {
            // The base class does the conversion; the cast only gives callers a typed string
            // result.
            return (string)base.XmlSerialize();
        }


        /// <summary>
        /// This method deserializes ResGetApplicationDetails.
        /// </summary>
        /// <param name="s">traget XML to be deserialized.</param>
        /// <returns>returns the ResGetApplicationDetails.</returns>
        /// <version> 4.0.0 </version>
        public ResGetApplicationDetails XmlDeserialize(string s)
        {
            // The cast assumes the base class returns an object of this type; any other type
            // raises InvalidCastException.
            return (ResGetApplicationDetails)base.XmlDeserialize(s);
        }


        /// <summary>
        /// This method does a deep-copy of the ResGetApplicationDetails object.
        /// </summary>
        /// <returns>returns the ResGetApplicationDetails.</returns>
        /// <version> 4.0.0 </version>
        public ResGetApplicationDetails Clone()
        {
            // Parts that are null in the source stay null in the copy, so Equals still matches the
            // source.
            ResGetApplicationDetails newResGetApplicationDetails = new ResGetApplicationDetails();

            #region ResultCopy
            if (this.m_Result != null)
            {
                // Each part is cloned rather than shared, so the copy can change freely without
                // affecting this response.
                newResGetApplicationDetails.Result = this.m_Result.Clone();
            }
            #endregion
            #region ApplicationRegistrationCopy
            if (this.m_ApplicationRegistration != null)
            {
                newResGetApplicationDetails.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            #endregion

            #region DetailSettingCopy
            if (this.m_DetailSetting != null)
            {
                newResGetApplicationDetails.DetailSetting = this.m_DetailSetting.Clone();
            }
            #endregion

            #region LicenseInfoCopy
            // LicenseInfo is copied like every other part; missing it here would make a clone
            // unequal to its source.
            if (this.m_LicenseInfo != null)
            {
                newResGetApplicationDetails.LicenseInfo = this.m_LicenseInfo.Clone();
            }
            #endregion

            return newResGetApplicationDetails;
        }



        /// <summary>
        /// This method evaluates content equivalence of two ResGetApplicationDetails objects.
        /// </summary>
        /// <param name="obj">ResGetApplicationDetails object.</param>
        /// <returns>If it is same, returns true.</returns>
        /// <version> 4.0.0 </version>
        public bool Equals(ResGetApplicationDetails obj)
        {
            // The cast to Object makes this a reference null check; a null argument always returns
            // false.
            if ((Object)obj != null)
            {
                #region Comparison
                #region ResultComparison
                // A part that is null on one side and present on the other makes the two responses
                // unequal.
                if ((this.m_Result == null && obj.Result != null) || (this.m_Result != null && obj.Result == null))
                {
                    return false;
                }
                else if (this.m_Result != null && obj.Result != null)
                {
                    // Non-null parts are compared through the other object's Equals, so the result
                    // depends on that type's own comparison.
                    if (!obj.Result.Equals(this.m_Result))
                    {
                        return false;
                    }
                }
                #endregion
                #region ApplicationRegistrationComparison
                if ((this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                {
                    return false;
                }
                else if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
                {
                    if (!obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                    {
                        return false;
                    }
                }
                #endregion

                #region DetailSettingComparison
                if ((this.m_DetailSetting == null && obj.DetailSetting != null) || (this.m_DetailSetting != null && obj.DetailSetting == null))
                {
                    return false;
                }
                else if (this.m_DetailSetting != null && obj.DetailSetting != null)
                {
                    if (!obj.DetailSetting.Equals(this.m_DetailSetting))
                    {
                        return false;
                    }
                }
                #endregion
                #region LicenseInfoComparison
                // LicenseInfo takes part in equality, so two responses that differ only in license
                // data are not equal.
                if ((this.m_LicenseInfo == null && obj.LicenseInfo != null) || (this.m_LicenseInfo != null && obj.LicenseInfo == null))
                {
                    return false;
                }
                else if (this.m_LicenseInfo != null && obj.LicenseInfo != null)
                {
                    if (!obj.LicenseInfo.Equals(this.m_LicenseInfo))
                    {
                        return false;
                    }
                }
                #endregion
                #endregion
                // True only after all four parts match.
                return true;
            }
            return false;
        }
        #endregion

        #region PublicAccesor

        /// <summary>
        /// This property is a Result to/from the XML serializer.
        /// </summary>
        /// <version> 4.0.0 </version>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS.Result Result
        {
            // The accessors share the part with the caller and do not copy it; use Clone for a
            // separate copy.
            get { return this.m_Result; }
            set { this.m_Result = value; }
        }

        /// <summary>
        /// This property is a ApplicationRegistration to/from the XML serializer.
        /// </summary>
        /// <version> 4.0.0 </version>
        public ApplicationRegistration ApplicationRegistration
        {
            get { return this.m_ApplicationRegistration; }
            set { this.m_ApplicationRegistration = value; }
        }

        /// <summary>
        /// This property is a DetailSetting to/from the XML serializer.
        /// </summary>
        /// <version> 4.0.0 </version>
        public DetailSetting DetailSetting
        {
            get { return this.m_DetailSetting; }
            set { this.m_DetailSetting = value; }
        }

        /// <summary>
        /// This property is a LicenseInfo to/from the XML serializer.
        /// </summary>
        /// <version> 4.6.0 </version>
        public LicenseInfo LicenseInfo
        {
            get { return this.m_LicenseInfo; }
            set { this.m_LicenseInfo = value; }
        }
        #endregion
    }
}
