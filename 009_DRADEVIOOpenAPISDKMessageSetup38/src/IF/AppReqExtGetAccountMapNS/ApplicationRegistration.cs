using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetAccountMapNS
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
