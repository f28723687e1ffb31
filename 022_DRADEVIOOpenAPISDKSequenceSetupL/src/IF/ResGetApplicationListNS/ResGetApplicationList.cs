using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS
{
    /// <summary>
    /// This class is about the response of getApplicationList.
    /// </summary>
    /// <version> 1.0.0 </version>
    public class ResGetApplicationList : DataModelsBase
    {
        #region PrivateMember
        /// <summary>
        /// This member stores the value of Result element.
        /// </summary>
        /// <version> 1.0.0 </version>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS.Result m_Result;

        /// <summary>
        /// This member stores the value of ApplicationRrgistrationList element.
        /// </summary>
        /// <version> 1.0.0 </version>
        private ApplicationRegistrationList m_ApplicationRegistrationList;

        /// <summary>
        /// This member stores the value of GeneralApplicationRrgistrationList element.
        /// </summary>
        /// <version> 2.0.0 </version>
        private GeneralApplicationRegistrationList m_GeneralApplicationRegistrationList;
        #endregion


        #region PrivateMethod
        /// <summary>
        /// This method is the empty constructor.
        /// </summary>
        /// <version> 1.0.0 </version>
        public ResGetApplicationList()
        {
            // All parts start out null, meaning absent; Clone and Equals treat null as a distinct
            // state.
            this.m_Result = null;
            this.m_ApplicationRegistrationList = null;
            this.m_GeneralApplicationRegistrationList = null;
        }
        /// <summary>
        /// This method is the constructor.
        /// </summary>
        /// <param name="applicationRegistrationList"> 
        /// This argument specifies the value of the m_ApplicationRegistrationList element.
        /// </param>
        /// <param name="generalApplicationRegistrationList"> 
        /// This argument specifies the value of the m_GeneralApplicationRegistrationList element.
        /// </param>
        /// <version> 2.0.0 </version>
        public ResGetApplicationList(ApplicationRegistrationList applicationRegistrationList, GeneralApplicationRegistrationList generalApplicationRegistrationList)
        {
            // Result is not set by this constructor and stays null until it is assigned.
            this.m_ApplicationRegistrationList = applicationRegistrationList;
            this.m_GeneralApplicationRegistrationList = generalApplicationRegistrationList;
        }



        /// <summary>
        /// This method serializes ResGetApplicationList to an XML file.
        /// </summary>
        /// <returns>traget object is serialized.</returns>
        /// <version> 1.0.0 </version>
        public string XmlSerialize()
        {
            // The base class does the conversion; the cast only gives callers a typed string
            // result.
            return (string)base.XmlSerialize();
        }


        /// <summary>
        /// This method deserializes ResGetApplicationList.
        /// </summary>
        /// <param name="s">traget XML to be deserialized.</param>
        /// <returns>returns the ResGetApplicationList.</returns>
        /// <version> 1.0.0 </version>
        public ResGetApplicationList XmlDeserialize(string s)
        {
            // The cast assumes the base class returns an object of this type; any other type
            // raises InvalidCastException.
            return (ResGetApplicationList)base.XmlDeserialize(s);
        }


        /// <summary>
        /// This method does a deep-copy of the ResGetApplicationList object.
        /// </summary>
        /// <returns>returns the ResGetApplicationList.</returns>
        /// <version> 1.0.0 </version>
        public ResGetApplicationList Clone()
        {
            // Parts that are null in the source stay null in the copy, since only non-null parts
            // are cloned.
            ResGetApplicationList newResGetApplicationList = new ResGetApplicationList();

            #region ResultCopy
            if (this.m_Result != null)
            {
                // Each part is cloned rather than shared, so changes to the copy leave this
                // response unchanged.
                newResGetApplicationList.Result = this.m_Result.Clone();
            }
            #endregion
            #region ApplicationRegistrationListCopy
            if (this.m_ApplicationRegistrationList != null)
            {
                newResGetApplicationList.ApplicationRegistrationList = this.m_ApplicationRegistrationList.Clone();

            }
            #endregion
            #region GeneralApplicationRegistrationListCopy
            if (this.m_GeneralApplicationRegistrationList != null)
            {
                newResGetApplicationList.GeneralApplicationRegistrationList = this.m_GeneralApplicationRegistrationList.Clone();
            }
            #endregion
            return newResGetApplicationList;
        }




        /// <summary>
        /// This method evaluates content equivalence of two ResGetApplicationList objects.
        /// </summary>
        /// <param name="obj">ResGetApplicationList object.</param>
        /// <returns>If it is same, returns true.</returns>
        /// <version> 1.0.0 </version>
        public bool Equals(ResGetApplicationList obj)
        {
            // The cast to Object makes this a reference null check, so it cannot call an
            // overloaded equality operator.
            if ((Object)obj != null)
            {
                #region ResultComparison
                // A part that is null on one side and present on the other makes the two responses
                // unequal.
                if ((this.m_Result == null && obj.Result != null) || (this.m_Result != null && obj.Result == null))
                {
                    return false;
                }
                else if (this.m_Result != null && obj.Result != null)
                {
                    // A non-null part is compared through the other object's Equals, so the result
                    // depends on that type's own comparison.
                    if (!obj.Result.Equals(this.m_Result))
                    {
                        return false;
                    }
                }
                #endregion
                #region ApplicationRegistrationListComparison
                if ((this.m_ApplicationRegistrationList == null && obj.ApplicationRegistrationList != null) || (this.m_ApplicationRegistrationList != null && obj.ApplicationRegistrationList == null))
                {
                    return false;
                }
                else if (this.m_ApplicationRegistrationList != null && obj.ApplicationRegistrationList != null)
                {
                    if (!obj.ApplicationRegistrationList.Equals(this.m_ApplicationRegistrationList))
                    {
                        return false;
                    }
                }
                #endregion
                #region GeneralApplicationRegistrationListComparison
                // The general list is compared the same way as the other parts: both null, or both
                // present and equal.
                if ((this.m_GeneralApplicationRegistrationList == null && obj.GeneralApplicationRegistrationList != null) || (this.m_GeneralApplicationRegistrationList != null && obj.GeneralApplicationRegistrationList == null))
                {
                    return false;
                }
                else if (this.m_GeneralApplicationRegistrationList != null && obj.GeneralApplicationRegistrationList != null)
                {
                    if (!obj.GeneralApplicationRegistrationList.Equals(this.m_GeneralApplicationRegistrationList))
                    {
                        return false;
                    }
                }
                #endregion
                // True only after every part matches; all parts are checked in the same way.
                return true;
            }
            return false;
        }
        #endregion




        #region PublicAccesor

        /// <summary>
        /// This property is a Result to/from the XML serializer.
        /// </summary>
        /// <version> 1.0.0 </version>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS.Result Result
        {
            // The accessors share the part with the caller and do not copy it; use Clone for a
            // separate copy.
            get { return this.m_Result; }
            set { this.m_Result = value; }
        }


        /// <summary>
        /// This property is a ApplicationRegistrationList to/from the XML serializer.
        /// </summary>
        /// <version> 1.0.0 </version>
        public ApplicationRegistrationList ApplicationRegistrationList
        {
            get { return this.m_ApplicationRegistrationList; }
            set { this.m_ApplicationRegistrationList = value; }
        }

        /// <summary>
        /// This property is a GeneralApplicationRegistrationList to/from the XML serializer.
        /// </summary>
        /// <version> 2.0.0 </version>
        public GeneralApplicationRegistrationList GeneralApplicationRegistrationList
        {
            get { return this.m_GeneralApplicationRegistrationList; }
            set { this.m_GeneralApplicationRegistrationList = value; }
        }
        #endregion
    }
}
