/*
 * Holds two flag values, one for scan jobs and one for pull-print jobs, stored as strings. It can
 * copy them by value and compare them field by field. Equals checks ScanJobEnable before
 * PullPrintJobEnable and stops at the first difference. Clone fills a new instance through the
 * property setters.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS
{
    /// <summary>
    /// <para>一般ブラウザ詳細仕様情報</para>
    /// <para></para>
    /// </summary>
    /// <userselect>Both</userselect>
    public class GeneralBrowserDetail
    {
        /// <summary>
        /// The flags are stored as text, not as bool. Both stay null until set, because no
        /// constructor assigns them.
        /// </summary>
        private String m_ScanJobEnable;
        private String m_PullPrintJobEnable;

        /// <summary>
        /// <para>コンストラクタ</para>
        /// <para></para>
        /// </summary>
        public GeneralBrowserDetail()
        {
        }

        /// <summary>
        /// <para>インスタンスのディープコピーを行う。</para>
        /// <para></para>
        /// </summary>
        /// <returns>コピーしたインスタンス</returns>
        public GeneralBrowserDetail Clone()
        {
            GeneralBrowserDetail ret = new GeneralBrowserDetail();

            // Copying the string references is enough, because strings are immutable.
            ret.ScanJobEnable = this.m_ScanJobEnable;

            ret.PullPrintJobEnable = this.m_PullPrintJobEnable;

            return ret;
        }

        /// <summary>
        /// <para>インスタンスの値と、指定されたインスタンスの値を比較する。</para>
        /// <para></para>
        /// </summary>
        /// <param name= "obj">比較対象インスタンス</param>
        /// <returns>同値</returns>
        public bool Equals(GeneralBrowserDetail obj)
        {
            // 引数nullは与えられない前提：未実装では落ちる
            // 前提だが、実装は必須
            
            if (obj != null)
            {
                // A flag set on one side and null on the other is a mismatch. Two nulls match.
                if (this.m_ScanJobEnable == null  &&  obj.ScanJobEnable !=  null  ||
                    this.m_ScanJobEnable !=  null  &&  obj.ScanJobEnable ==  null)
                {
                    return false;
                }
                
                if (this.m_ScanJobEnable !=  null  &&  obj.ScanJobEnable !=  null)
                {
                    // The comparison is ordinal and case-sensitive, so "true" and "True" would
                    // count as different flags.
                    if (!obj.ScanJobEnable.Equals(this.m_ScanJobEnable))
                    {
                        return false;
                    }
                }

                // Reached only once the scan flags matched or were both null.
                if (this.m_PullPrintJobEnable == null  &&  obj.PullPrintJobEnable !=  null  ||
                    this.m_PullPrintJobEnable !=  null  &&  obj.PullPrintJobEnable ==  null)
                {
                    return false;
                }
                
                if (this.m_PullPrintJobEnable !=  null  &&  obj.PullPrintJobEnable !=  null)
                {
                    if (!obj.PullPrintJobEnable.Equals(this.m_PullPrintJobEnable))
                    {
                        return false;
                    }
                }

                // Example: (null, "1") equals (null, "1"). Comparing (null, "1") with ("1", "1")
                // fails at the first null check.
                return true;
            }
            // A null argument returns false.
            return false;
        }

        /// <summary>
        /// <para>スキャンジョブ実行のＯＢＪ表記有効フラグ</para>
        /// <para></para>
        /// </summary>
        /// <userselect>Both</userselect>
        public String ScanJobEnable
        {
            get
            {
                return this.m_ScanJobEnable;
            }

            set
            {
                this.m_ScanJobEnable = value;
            }
        }

        /// <summary>
        /// <para>プルプリントジョブ実行のＯＢＪ表記有効フラグ</para>
        /// <para></para>
        /// </summary>
        /// <userselect>Both</userselect>
        public String PullPrintJobEnable
        {
            get
            {
                return this.m_PullPrintJobEnable;
            }

            set
            {
                this.m_PullPrintJobEnable = value;
            }
        }
    }
}
