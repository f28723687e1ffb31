/*
 * Holds three string settings for push scanning, pull scanning and network fax, with a copy and a
 * member-wise equality check. Clone reuses the string references, which is a full copy because
 * strings cannot change in place. Equals returns false for a null argument or at the first of the
 * three members that differs, and it treats null against null as equal.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanTypeAccountNS
{
        public class ScanTypeAccount
        {
            //Pushスキャン
            private string m_PushScan;
            //Pullスキャン
            private string m_PullScan;
            //ネットワークFAX機能
            private string m_NetWorkFax;

            /// <summary>
            /// Fields start null, so two new instances compare equal.
            /// </summary>
            public ScanTypeAccount()
	        {
	        }

            /// <summary>
            /// Copy this object
            /// </summary>
            /// <returns>A new ScanTypeAccount object which is the exact copy of this object</returns>
            public ScanTypeAccount Clone()
            {
                // No nested objects exist here, so reference assignment of each string is the
                // whole copy.
                ScanTypeAccount result = new ScanTypeAccount();
                result.PushScan = this.m_PushScan;
                result.PullScan = this.m_PullScan;
                result.NetWorkFax = this.m_NetWorkFax;
                return result;
            }

            /// <summary>
            /// Compare two objects to see if their contents are equal or not
            /// </summary>
            /// <param name="obj">object to be checked for equal </param>
            /// <returns>true or false</returns>
            public bool Equals(ScanTypeAccount obj)
            {
                // This concrete-type overload is chosen only when the argument's static type is
                // ScanTypeAccount. A null argument gives false.
                if(obj != null)
                {
                // Exactly one side null is a mismatch, and both null moves on to the next member.
                if (null == m_PushScan && null != obj.PushScan
                    || null != m_PushScan && null == obj.PushScan)
                {
                    return false;
                }
                if (null != m_PushScan && null != obj.PushScan)
                {
                    // The comparison is ordinal and case-sensitive, with no trimming of spaces.
                    if (!obj.PushScan.Equals(this.m_PushScan))
                    {
                        return false;
                    }
                }

                if (null == m_PullScan && null != obj.PullScan
                    || null != m_PullScan && null == obj.PullScan)
                {
                    return false;
                }
                if (null != m_PullScan && null != obj.PullScan)
                {
                    if (!obj.PullScan.Equals(this.m_PullScan))
                    {
                        return false;
                    }
                }

                if (null == m_NetWorkFax && null != obj.NetWorkFax
                    || null != m_NetWorkFax && null == obj.NetWorkFax)
                {
                    return false;
                }
                if (null != m_NetWorkFax && null != obj.NetWorkFax)
                {
                    if (!obj.NetWorkFax.Equals(this.m_NetWorkFax))
                    {
                        return false;
                    }
                }

                // Reached only when all three members have matched.
                return true;
                }
                else
                {
                    return false;
                }
            }


            /// <summary>
            /// Pushスキャン
            ///  値の範囲:
            ///  Trust
            /// </summary>
            public string PushScan
            {
                get { return m_PushScan; }
                set { m_PushScan = value; }
            }

            /// <summary>
            /// Pullスキャン
            ///  値の範囲:
            ///  Trust
            /// </summary>
            public string PullScan
            {
                get { return m_PullScan; }
                set { m_PullScan = value; }
            }

            /// <summary>
            /// ネットワークFAX機能
            ///  値の範囲:
            ///  Trust
            /// </summary>
            public string NetWorkFax
            {
                get { return m_NetWorkFax; }
                set { m_NetWorkFax = value; }
            }
        }
}
