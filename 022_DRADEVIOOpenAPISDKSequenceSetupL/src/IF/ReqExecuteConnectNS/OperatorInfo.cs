/*
 * Holds one optional string, AuthKey, with a Clone that copies it to a new instance and an Equals
 * that matches two nulls, fails on one null, and otherwise compares the strings ordinally.
 */
using System;
using System.Xml.Serialization;
using CommonLibModule = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqExecuteConnectNS
{
    public class OperatorInfo
    {
        /// <summary>
        /// Starts null; the value is held as an ordinary string and copied as is by Clone.
        /// </summary>
        private string m_AuthKey;

        /// <summary>
        /// Constructor
        /// </summary>
        public OperatorInfo()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>OperatorInfo instance</returns>
        public OperatorInfo Clone()
        {
            OperatorInfo tmpObj = new OperatorInfo();
            tmpObj.AuthKey = this.m_AuthKey;
            return tmpObj;
        }

        /// <summary>
        /// Value comparison method.
        /// </summary>
        /// <param name="obj">Target OperatorInfo instance</param>
        /// <returns>Matched : true, Not matched : false</returns>
        public bool Equals(OperatorInfo obj)
        {
            // A null argument returns false before AuthKey is compared.
            if (obj == null)
            {
                return false;
            }

            if (obj != null)
            {
                if ((this.m_AuthKey == null && obj.AuthKey != null)
                    || (this.m_AuthKey != null && obj.AuthKey == null))
                {
                    return false;
                }
                if (this.m_AuthKey != null && obj.AuthKey != null)
                {
                    // Ordinal, case-sensitive comparison, so keys that differ only in letter case
                    // are unequal.
                    if (!obj.AuthKey.Equals(this.m_AuthKey))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// AuthKey
        /// </summary>
        public string AuthKey
        {
            get
            {
                return m_AuthKey;
            }
            set
            {
                // Stored as given without trimming or validation; an empty string stays distinct
                // from null in Equals.
                this.m_AuthKey = value;
            }
        }
    }
}
