using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.IconNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;
namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetIconNS
{
    /// <summary>
    /// Provides AppReqExt.SetIconNS.Request.OperatorInfo
    /// </summary>
    public class OperatorInfo
    {
        /// <summary>
        /// Provides Authentication key.
        /// </summary>
        private string m_AuthKey;

        /// <summary>
        /// Initializes a new instance of the OperatorInfo class.
        /// </summary>
        public OperatorInfo()
        {

        }

        /// <summary>
        /// Create a imagmemored copy of the OperatorInfo class instance.
        /// </summary>
        /// <returns>Perfect copy of the OperatorInfo class instance.</returns>
        public OperatorInfo Clone()
        {
            OperatorInfo cloneObj = new OperatorInfo();

            // AuthKey is an immutable string, so the copy shares the same value.
            cloneObj.AuthKey = this.m_AuthKey;

            return cloneObj;
        }

        /// <summary>
        /// Compare to object value of equivalence. 
        /// </summary>
        /// <param name="obj">Comparison object.</param>
        /// <returns>Call result.
        /// true:Equivalence,false:Nonequivalence</returns>
        public bool Equals(OperatorInfo obj)
        {
            // A null argument never compares equal. AuthKey is compared ordinally and
            // case-sensitively, and null matches only null.
            if (obj != null)
            {
                if ((this.m_AuthKey == null && obj.AuthKey != null) ||
                    (this.m_AuthKey != null && obj.AuthKey == null))
                {
                    return false;
                }
                else if (this.m_AuthKey != null && obj.AuthKey != null)
                {
                    if (!obj.AuthKey.Equals(this.m_AuthKey))
                    {
                        return false;
                    }
                }


            }
            else
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Provides AuthKey element of the xml.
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
    }
}
