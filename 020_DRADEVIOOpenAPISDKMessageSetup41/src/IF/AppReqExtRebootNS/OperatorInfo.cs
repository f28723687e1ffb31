/*
 * Holds one AuthKey string behind a property. Clone produces a new instance with the same value,
 * and Equals compares that value with null-aware, case-sensitive string equality.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtRebootNS
{
    /// <summary>
    /// Class OperatorInfo
    /// </summary>
    public class OperatorInfo
    {
        private string m_AuthKey;

        public OperatorInfo()
        {
        }

        //++++++++++++++++++++ V4.11 Func.M.P.1 Start
        /// <summary>
        /// OperatorInfoのディープコピーを行います。
        /// </summary>
        /// <returns>コピーされた情報。</returns>
        public OperatorInfo Clone()
        {
            OperatorInfo my = new OperatorInfo();
            // Assigning through the AuthKey property copies the string reference. Strings are
            // immutable, so neither instance can change the other's value.
            my.AuthKey = m_AuthKey;
            return my;
        }

        /// <summary>
        /// OperatorInfoのイコール比較を行います。
        /// </summary>
        /// <param name="obj">比較されるOperatorInfo。</param>
        /// <returns>等しいときTrue。そうでなければFalse。</returns>
        public bool Equals(OperatorInfo obj)
        {
            // Returns false for a null argument. Otherwise the keys match when both are null or
            // when string.Equals reports ordinal equality; for example, "abc" against "ABC" gives
            // false.
            if (obj != null)
            {
                if(this.m_AuthKey == null && obj.AuthKey != null || this.m_AuthKey != null && obj.AuthKey == null)
                {
                    return false;
                }
                if (this.m_AuthKey != null && obj.AuthKey != null)
                {
                    if (obj.AuthKey.Equals(this.m_AuthKey) == false)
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
        //-------------------- V4.11 Func.M.P.1 End

        public string AuthKey
        {
            get { return m_AuthKey; }
            set { m_AuthKey = value; }
        }
    }
}
