using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.AppReqExtLogoutNS
{
    /// <summary>
    /// Authentication code. To be the value returned from the message library login method.
    /// </summary>
    public class OperatorInfo
    {
        /// <summary>
        /// Constructor.
        /// Initialize the private member.
        /// </summary>
        public OperatorInfo()
        {
        }

        /// <summary>
        /// AuthKey
        /// The type is String
        /// Permission value to use is following character string.
        /// Data see "**Character permit/prohibited", please find out permission character for target item.
        /// 0 ～To 32 full-width character or 0 ～To 32 one-byte character
        /// The character acceptable is "<64>" for the first character.
        /// </summary>
        public string AuthKey
        {
            get
            {
                return this.m_AuthKey;
            }
            set
            {
                this.m_AuthKey = value;
            }
        }

        /// <summary>
        /// AuthKey
        /// </summary>
        private string m_AuthKey;
    }
}
