/*
 * Holds three independent scan-type strings, PushScan, PullScan and NetWorkFax, each described on
 * the constructor as a scan type given directly in a destination list. Clone copies the three
 * values into a new instance, and Equals compares them as text.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanTypeAccountNS
{
    /// <summary>
    /// 要素一覧
    /// </summary>
    public class ScanTypeAccount
    {
        /// <summary>
        /// Each field may be null; the parameterless constructor leaves all three null.
        /// </summary>
        private String m_PushScan;
        private String m_PullScan;
        private String m_NetWorkFax;

        public ScanTypeAccount()
        {
        }

        /// <summary>
        /// 指定された値でScanTypeAccount構造体クラスのインスタンスを初期化します。 
        /// </summary>
        /// <param name="pushScan">PushScan要素(目的地リストで直接指定するスキャン種別になります)</param>
        /// <param name="pullScan">PullScan要素(目的地リストで直接指定するスキャン種別になります)</param>
        /// <param name="netWorkFax">NetWorkFax要素(目的地リストで直接指定するスキャン種別になります)</param>
        public ScanTypeAccount(String pushScan, String pullScan,String netWorkFax)
        {
            // Values are stored exactly as given, with no validation, including null or empty
            // strings.
            m_PushScan = pushScan;
            m_PullScan = pullScan;
            m_NetWorkFax = netWorkFax;
        }

        /// <summary>
        /// Copying the string references is enough for an independent copy because strings are
        /// immutable.
        /// </summary>
        public ScanTypeAccount Clone()
        {
            ScanTypeAccount ret = new ScanTypeAccount();
            ret.PushScan = m_PushScan;
            ret.PullScan = m_PullScan;
            ret.NetWorkFax = m_NetWorkFax;
            return ret;
        }

        /// <summary>
        /// Checks PushScan, PullScan and NetWorkFax in that order and stops at the first
        /// difference. Null matches only null, and strings are compared ordinally and
        /// case-sensitively, so an instance with NetWorkFax null differs from one with NetWorkFax
        /// set to an empty string.
        /// </summary>
        public bool Equals(ScanTypeAccount obj)
        {
            if (obj != null)
            {
                // 自信のそれぞれのメンバをチェックし、値を返す
                if ((this.m_PushScan == null && obj.PushScan != null)
                 || (this.m_PushScan != null && obj.PushScan == null))
                {
                    return false;
                }
                if (this.m_PushScan != null && obj.PushScan != null)
                {
                    if (obj.PushScan.Equals(this.m_PushScan) == false)
                    {
                        return false;
                    }
                }
                if ((this.m_PullScan == null && obj.PullScan != null)
                 || (this.m_PullScan != null && obj.PullScan == null))
                {
                    return false;
                }
                if (this.m_PullScan != null && obj.PullScan != null)
                {
                    if (obj.PullScan.Equals(this.m_PullScan) == false)
                    {
                        return false;
                    }
                }
                if ((this.m_NetWorkFax == null && obj.NetWorkFax != null)
                 || (this.m_NetWorkFax != null && obj.NetWorkFax == null))
                {
                    return false;
                }
                if (this.m_NetWorkFax != null && obj.NetWorkFax != null)
                {
                    if (obj.NetWorkFax.Equals(this.m_NetWorkFax) == false)
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }


        public String PushScan 
        {
            get { return m_PushScan; }
            set { m_PushScan = value; }
        }
        public String PullScan 
        {
            get { return m_PullScan; }
            set { m_PullScan = value; }
        }
        public String NetWorkFax
        {
            get { return m_NetWorkFax; }
            set { m_NetWorkFax = value; }
        }
    }
}
