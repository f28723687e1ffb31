/*
 * Defines two independent value holders: one carries an AuthKey string, the other an ID and a No
 * string. Each exposes its fields through plain properties. Each has a Clone that builds a fresh
 * instance with the same strings, and an Equals overload that compares every field and stops at
 * the first mismatch. Neither type references the other, and no call order is needed; a new
 * instance is usable at once with all fields null.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetAccountMapNS
{
    /// <summary>
    /// Class OperatorInfo
    /// </summary>
    public class OperatorInfo
    {
        /// <summary>
        /// Starts as null because the constructor does not set it, so a new instance is equal only
        /// to another instance whose key is also null.
        /// </summary>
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
            // The copy goes through the AuthKey property, which only stores the value, so the new
            // object holds the same string reference.
            OperatorInfo my = new OperatorInfo();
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
            // A null obj returns false. A non-null obj matches when both keys are null or when
            // string.Equals finds them identical, including case.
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
    
    /// <summary>
    /// Class ApplicationRegistration
    /// </summary>
    public class ApplicationRegistration
    {
        private string m_ID;

        private string m_No;

        public ApplicationRegistration()
        {
        }

        //++++++++++++++++++++ V4.11 Func.M.P.1 Start
        /// <summary>
        /// ApplicationRegistrationのディープコピーを行います。
        /// </summary>
        /// <returns>コピーされた情報。</returns>
        public ApplicationRegistration Clone()
        {
            // Both strings are copied by reference into the new instance. There are no nested
            // objects, so this is the whole copy.
            ApplicationRegistration my = new ApplicationRegistration();
            my.ID = m_ID;
            my.No = m_No;
            return my;
        }

        /// <summary>
        /// ApplicationRegistrationのイコール比較を行います。
        /// </summary>
        /// <param name="obj">比較されるApplicationRegistration。</param>
        /// <returns>等しいときTrue。そうでなければFalse。</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            // ID is checked before No, and the first difference returns false. For example, ID
            // "1"/No "A" against ID "1"/No "B" passes the ID step and fails at No.
            if (obj != null)
            {
                if(this.m_ID == null && obj.ID != null || this.m_ID != null && obj.ID == null)
                {
                    return false;
                }
                if (this.m_ID != null && obj.ID != null)
                {
                    if (obj.ID.Equals(this.m_ID) == false)
                    {
                        return false;
                    }
                }

                if(this.m_No == null && obj.No != null || this.m_No != null && obj.No == null)
                {
                    return false;
                }
                if (this.m_No != null && obj.No != null)
                {
                    if (obj.No.Equals(this.m_No) == false)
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

        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        public string No
        {
            get { return m_No; }
            set { m_No = value; }
        }
    }
}
