/*
 * Holds two strings, No and ID, as a plain data object with public properties over private fields.
 * Clone builds a new instance with the same two strings. Equals compares No first and then ID, and
 * two nulls count as a match.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtDeleteIconNS
{
    /// <summary>
    /// Class ApplicationRegistration
    /// </summary>
    public class ApplicationRegistration
    {
        private string m_No;

        private string m_ID;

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
            // Strings are immutable, so copying the references gives a copy that no later
            // assignment on this instance can reach.
            ApplicationRegistration my = new ApplicationRegistration();
            my.No = m_No;
            my.ID = m_ID;
            return my;
        }

        /// <summary>
        /// ApplicationRegistrationのイコール比較を行います。
        /// </summary>
        /// <param name="obj">比較されるApplicationRegistration。</param>
        /// <returns>等しいときTrue。そうでなければFalse。</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            // This overloads object.Equals rather than overriding it, so == and Equals(object)
            // still compare references. A null argument returns false. Otherwise each field must
            // be null on both sides, or equal under ordinal, case-sensitive string comparison.
            if (obj != null)
            {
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
            }
            else
            {
                return false;
            }
            return true;
        }
        //-------------------- V4.11 Func.M.P.1 End

        public string No
        {
            get { return m_No; }
            set { m_No = value; }
        }

        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
    }
}
