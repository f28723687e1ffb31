/*
 * Holds one optional string, No, which can be set through the constructor or the property. Clone
 * copies it to a new instance, and Equals matches two nulls, fails on one null, and otherwise
 * compares the strings ordinally.
 */
using System;
using System.Xml.Serialization;
using CommonLibModule = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteApplicationNS
{
    public class ApplicationRegistration
    {
        private string m_No;

        /// <summary>
        /// Constructor
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="no">no</param>
        public ApplicationRegistration(string no)
        {
            // Stored unchanged; passing null gives the same state as the parameterless
            // constructor.
            m_No = no;
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>ApplicationRegistration instance</returns>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration tmpObj = new ApplicationRegistration();
            tmpObj.No = this.m_No;
            return tmpObj;
        }

        /// <summary>
        /// Value comparison method.
        /// </summary>
        /// <param name="obj">Target ApplicationRegistration instance</param>
        /// <returns>Matched : true, Not matched : false</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            // A null argument never matches, even though two instances with a null No do.
            if (obj == null)
            {
                return false;
            }

            if (obj != null)
            {
                if ((this.m_No == null && obj.No != null)
                    || (this.m_No != null && obj.No == null))
                {
                    return false;
                }
                if (this.m_No != null && obj.No != null)
                {
                    // Case-sensitive ordinal comparison, so "A1" and "a1" are not equal.
                    if (!obj.No.Equals(this.m_No))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// No
        /// </summary>
        public string No
        {
            get
            {
                return m_No;
            }
            set
            {
                // No format or range check is made; any string, including an empty one, is kept.
                this.m_No = value;
            }
        }
    }
}
