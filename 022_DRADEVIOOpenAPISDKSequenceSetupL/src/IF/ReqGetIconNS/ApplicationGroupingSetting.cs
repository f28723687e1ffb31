/*
 * Holds one GroupNo string with Clone and Equals. Clone copies the value into a new instance.
 * Equals returns true only when both group numbers are null, or both are equal strings under
 * ordinal comparison; a null argument returns false.
 */
using System.Xml.Serialization;
using System;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS
{
    public class ApplicationGroupingSetting
    {
        private string m_GroupNo;

        public ApplicationGroupingSetting()
        {
        }

        public ApplicationGroupingSetting Clone()
        {
            ApplicationGroupingSetting destObj = new ApplicationGroupingSetting();
            destObj.GroupNo = this.m_GroupNo;
            return destObj;
        }

        /// <summary>
        /// GroupNo is compared as text, so "1" and "01" differ.
        /// </summary>
        public bool Equals(ApplicationGroupingSetting obj)
        {
            if (null != obj)
            {
                if ((null == this.m_GroupNo && null != obj.GroupNo) ||
                    (null != this.m_GroupNo && null == obj.GroupNo))
                {
                    return false;
                }
                if (null != this.m_GroupNo && null != obj.GroupNo)
                {
                    if (!obj.GroupNo.Equals(this.m_GroupNo)) return false;
                }
                return true;
            }
            return false;
        }

        public string GroupNo
        {
            get { return m_GroupNo; }
            set { m_GroupNo = value; }
        }
    }
}
