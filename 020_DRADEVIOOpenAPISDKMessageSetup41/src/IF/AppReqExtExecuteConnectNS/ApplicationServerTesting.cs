using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtExecuteConnectNS
{
    /// <summary>
    /// The test of GeneralApp and application server communication
    /// </summary>
    public class ApplicationServerTesting
    {
        /// <summary>
        /// Constructor.
        /// Initialize the private member.
        /// </summary>
        public ApplicationServerTesting()
        {
        }

        /// <summary>
        /// Make a deep copy of ApplicationServerTesting.
        /// </summary>
        /// <returns>Copy of ApplicationServerTesting instance</returns>
        public ApplicationServerTesting Clone()
        {
            // Both addresses are strings, so copying the references is enough for a deep copy.
            ApplicationServerTesting Clone = new ApplicationServerTesting();

            Clone.m_PrimaryAddress = this.m_PrimaryAddress;
            Clone.m_SecondaryAddress = this.m_SecondaryAddress;

            return Clone;
        }

        /// <summary>
        /// Compare with specify instance, and return the judgment result in true or false.
        /// </summary>
        /// <param name="obj">Instance for comparison</param>
        /// <returns>True : match, False : not match</returns>
        public bool Equals(ApplicationServerTesting obj)
        {
            // The addresses are compared as exact strings, with no URL normalisation, so a
            // trailing slash or a change in letter case makes them differ.
            if (obj != null)
            {
                if (this.m_PrimaryAddress == null && obj.PrimaryAddress != null ||
                    this.m_PrimaryAddress != null && obj.PrimaryAddress == null)
                {
                    return false;
                }

                if (this.m_PrimaryAddress != null && obj.PrimaryAddress != null &&
                    !obj.PrimaryAddress.Equals(this.m_PrimaryAddress))
                {
                    return false;
                }

                // A missing SecondaryAddress matches only another missing one; an empty string
                // does not count as missing.
                if (this.m_SecondaryAddress == null && obj.SecondaryAddress != null ||
                    this.m_SecondaryAddress != null && obj.SecondaryAddress == null)
                {
                    return false;
                }

                if (this.m_SecondaryAddress != null && obj.SecondaryAddress != null &&
                    !obj.SecondaryAddress.Equals(this.m_SecondaryAddress))
                {
                    return false;
                }

                return true;
            }

            // A null argument never matches.
            return false;
        }

        /// <summary>
        /// PrimaryAddress
        /// Primary main address
        /// The type is String (URL)
        /// http or https is permitted as protocol separately
        /// </summary>
        public string PrimaryAddress
        {
            get
            {
                return this.m_PrimaryAddress;
            }
            set
            {
                this.m_PrimaryAddress = value;
            }
        }

        /// <summary>
        /// SecondaryAddress
        /// secondary main address
        /// The type is String (URL)
        /// http or https is permitted as protocol separately
        /// </summary>
        public string SecondaryAddress
        {
            get
            {
                return this.m_SecondaryAddress;
            }
            set
            {
                this.m_SecondaryAddress = value;
            }
        }

        /// <summary>
        /// PrimaryAddress
        /// </summary>
        private string m_PrimaryAddress;

        /// <summary>
        /// SecondaryAddress
        /// </summary>
        private string m_SecondaryAddress;
    }
}
