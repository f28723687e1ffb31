/*
 * Holds one SingleSignOnSettingDetail element, made of a nested ApplicationRegistration and an
 * Enable string. Clone copies the string reference and clones the registration only when it is
 * set. Equals compares the registration first, then Enable, and null matches only null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.SingleSignOnSettingNS
{
    /// <summary>
    /// The definition class of the element SingleSignOnSettingDetail.
    /// </summary>
    public class SingleSignOnSettingDetail
    {
        // Fields
        // ApplicationRegistration
        private ApplicationRegistration m_ApplicationRegistration;
        // Enable
        private string m_Enable;

        /// <summary>
        /// Initialization of the SingleSignOnSettingDetail class.
        /// </summary>
        public SingleSignOnSettingDetail()
        {
            // Null marks an absent registration; Clone leaves it null in the copy and Equals
            // requires the other side to be null too.
            this.m_ApplicationRegistration = null;
        }
        /// <summary>
        /// Cloning of the SingleSignOnSettingDetail class.
        /// </summary>
        /// <returns>Cloned SingleSignOnSettingDetail class.</returns>
        public SingleSignOnSettingDetail Clone()
        {
            SingleSignOnSettingDetail cln = new SingleSignOnSettingDetail();

            // Without this check, Clone would throw a NullReferenceException whenever no
            // registration is set.
            if (this.m_ApplicationRegistration != null)
            {
                cln.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            cln.Enable = this.m_Enable;

            return cln;
        }
        /// <summary>
        /// The Equals Method of SingleSignOnSettingDetail.
        /// </summary>
        /// <param name="obj">SingleSignOnSettingDetail class object.</param>
        /// <returns>Bool comparison result of the SingleSignOnSettingDetail classes.</returns>
        public bool Equals(SingleSignOnSettingDetail obj)
        {
            // A null argument returns false.
            if (obj != null)
            {
                // If exactly one side is null the result is false; when both are null the member
                // counts as matching, and the next check skips it through its own null guard.
                if ((this.m_ApplicationRegistration == null
                    && obj.ApplicationRegistration != null)
                    || (this.m_ApplicationRegistration != null
                    && obj.ApplicationRegistration == null))
                {
                    return false;
                }
                // When both are set, the argument's registration Equals decides, with this
                // instance's registration passed in.
                if (this.m_ApplicationRegistration != null
                    && obj.ApplicationRegistration != null
                    && !obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                {
                    return false;
                }

                if ((this.m_Enable == null
                    && obj.Enable != null)
                    || (this.m_Enable != null
                    && obj.Enable == null))
                {
                    return false;
                }
                // The comparison is ordinal and case-sensitive: "1" and " 1" differ.
                if (this.m_Enable != null
                    && obj.Enable != null
                    && !obj.Enable.Equals(this.m_Enable))
                {
                    return false;
                }

            }
            else
            {
                return false;
            }
            // Reached only when both members matched.
            return true;
        }
        /// <summary>
        /// Accessor to ApplicationRegistration.
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            // Returns the stored reference, not a copy, so edits made through it change this
            // instance.
            get
            {
                return this.m_ApplicationRegistration;
            }
            set
            {
                this.m_ApplicationRegistration = value;
            }
        }
        /// <summary>
        /// Accessor to Enable.
        /// </summary>
        public string Enable
        {
            get
            {
                return this.m_Enable;
            }
            set
            {
                this.m_Enable = value;
            }
        }

    }
}
