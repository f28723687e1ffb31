using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtGetAccountMapNS
{
    /// <summary>
    /// Id and the message language library sequence of an application
    /// </summary>
    public class ApplicationRegistration
    {
        /// <summary>
        /// Constructor.
        /// Initialize the private member.
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// Make a deep copy of ApplicationRegistration.
        /// </summary>
        /// <returns>Copy of ApplicationRegistration instance</returns>
        public ApplicationRegistration Clone()
        {
            // Both fields are strings, so copying the references gives an independent copy.
            ApplicationRegistration Clone = new ApplicationRegistration();

            Clone.m_ID = this.m_ID;
            Clone.m_No = this.m_No;

            return Clone;
        }

        /// <summary>
        /// Compare with specify instance, and return the judgment result in true or false.
        /// </summary>
        /// <param name="obj">Instance for comparison</param>
        /// <returns>True : match, False : not match</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            // ID and No must both match for two registrations to be equal; null matches only null.
            if (obj != null)
            {
                if (this.m_ID == null && obj.ID != null ||
                    this.m_ID != null && obj.ID == null)
                {
                    return false;
                }

                // ID is compared case-sensitively, so IDs that differ only in letter case do not
                // match.
                if (this.m_ID != null && obj.ID != null &&
                    !obj.ID.Equals(this.m_ID))
                {
                    return false;
                }

                if (this.m_No == null && obj.No != null ||
                    this.m_No != null && obj.No == null)
                {
                    return false;
                }

                // No is compared as a string, so values that differ only by leading zeros do not
                // match.
                if (this.m_No != null && obj.No != null &&
                    !obj.No.Equals(this.m_No))
                {
                    return false;
                }

                return true;
            }

            // A null argument never matches.
            return false;
        }

        /// <summary>
        /// ID
        /// The type is String
        /// Permission value to use is following character string.
        /// Data see "**Character permit/prohibited", please find out permission character for target item.
        /// 1 ～To 64 half-width character
        /// Below all can be used.
        /// 0123456789
        /// abcdefghijklmnopqrstuvwxyz
        /// ABCDEFGHIJKLMNOPQRSTUVWXYZ
        /// !"#$%&'( )*+,-./:;<=>?@[\]^_`{|}~
        /// </summary>
        public string ID
        {
            get
            {
                return this.m_ID;
            }
            set
            {
                this.m_ID = value;
            }
        }

        /// <summary>
        /// No
        /// The type is String
        /// Permission value to use is following character string.
        /// Data see "**Character permit/prohibited", please find out permission character for target item.
        /// 8 half-width character
        /// </summary>
        public string No
        {
            get
            {
                return this.m_No;
            }
            set
            {
                this.m_No = value;
            }
        }

        /// <summary>
        /// ID
        /// </summary>
        private string m_ID;

        /// <summary>
        /// No
        /// </summary>
        private string m_No;
    }
}
