/*
 * Carries two independent flags for a general browser application, one for scan jobs and one for
 * pull-print jobs, both false after construction. It has no conversion methods, so callers set and
 * read the flags directly.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationInfoNS
{
    public class GeneralBrowserInfo
    {
        /// <summary>
        /// Neither flag depends on the other; any combination may be set.
        /// </summary>
        private Boolean m_EnableScanJob;
        private Boolean m_EnablePullPrintJob;

        /// <summary>
        /// <see cref="GeneralBrowserInfo"/> クラスのインスタンスを生成します。
        /// </summary>
        public GeneralBrowserInfo()
        {
            m_EnablePullPrintJob = false;
            m_EnableScanJob = false;
        }

        public Boolean EnableScanJob
        {
            get
            {
                return m_EnableScanJob;
            }
            set
            {
                this.m_EnableScanJob = value;
            }
        }

        public Boolean EnablePullPrintJob
        {
            get
            {
                return m_EnablePullPrintJob;
            }
            set
            {
                this.m_EnablePullPrintJob = value;
            }
        }
    }
}
