using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtLogoutNS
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
        /// Make a deep copy of OperatorInfo.
        /// </summary>
        /// <returns>Copy of OperatorInfo instance</returns>
        public OperatorInfo Clone()
        {
            // A single string field is copied by reference, which gives an independent copy
            // because strings cannot change.
            OperatorInfo Clone = new OperatorInfo();

            Clone.m_AuthKey = this.m_AuthKey;

            return Clone;
        }

        /// <summary>
        /// Compare with specify instance, and return the judgment result in true or false.
        /// </summary>
        /// <param name="obj">Instance for comparison</param>
        /// <returns>True : match, False : not match</returns>
        public bool Equals(OperatorInfo obj)
        {
            // Two instances match when their AuthKey values are both null or are equal strings,
            // compared ordinally.
            if (obj != null)
            {
                // A null AuthKey and an empty AuthKey count as different.
                if (this.m_AuthKey == null && obj.AuthKey != null ||
                    this.m_AuthKey != null && obj.AuthKey == null)
                {
                    return false;
                }

                if (this.m_AuthKey != null && obj.AuthKey != null &&
                    !obj.AuthKey.Equals(this.m_AuthKey))
                {
                    return false;
                }

                return true;
            }

            // A null argument never matches.
            return false;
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
