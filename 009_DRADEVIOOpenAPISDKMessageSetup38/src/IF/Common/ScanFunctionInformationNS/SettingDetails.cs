/*
 * Bundles four optional lists about how originals are handled: mode, thin paper, Z-folded and long
 * originals. All start null. Clone makes a new SettingDetails and fills only the lists that are
 * set here, each from that list's own Clone, so the copy and the source hold separate list
 * objects. Properties pass references straight through without checks.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
{
        public class SettingDetails
        {
            //モード設定
            private MixedOriginalList m_MixedOriginalList;
            //薄紙モード
            private ThinPaperOriginalList m_ThinPaperOriginalList;
            //Zつ折り原稿サポート
            private ZFoldedOriginalList m_ZFoldedOriginalList;
            //長尺原稿サポート
            private LongOriginalList m_LongOriginalList;

            public SettingDetails()
	        {
		        // Explicit nulls mark every list as absent, and Clone tests each field for null,
		        // so an unset list stays absent in the copy.
		        m_MixedOriginalList = null;
		        m_ThinPaperOriginalList = null;
		        m_ZFoldedOriginalList = null;
		        m_LongOriginalList = null;
	        }

            /// <summary>
            /// Copy this object
            /// </summary>
            /// <returns>A new SettingDetails object which is the exact copy of this object</returns>
            public SettingDetails Clone()
            {
                SettingDetails result = new SettingDetails();
                // Each field is checked on its own; a null list is skipped rather than having
                // Clone called on it, which would throw a NullReferenceException.
                if(this.m_MixedOriginalList != null)
                {
                    result.MixedOriginalList = this.m_MixedOriginalList.Clone();
                }
                if(this.m_ThinPaperOriginalList != null)
                {
                    // ThinPaperOriginalList.Clone builds a new string array, so the copy's
                    // thin-paper entries can be changed without touching this instance.
                    result.ThinPaperOriginalList = this.m_ThinPaperOriginalList.Clone();
                }
                if(this.m_ZFoldedOriginalList != null)
                {
                    // ZFoldedOriginalList.Clone likewise rebuilds its array, and a null inner
                    // array stays null.
                    result.ZFoldedOriginalList = this.m_ZFoldedOriginalList.Clone();
                }
                if(this.m_LongOriginalList != null)
                {
                    result.LongOriginalList = this.m_LongOriginalList.Clone();
                }
                return result;
            }


            /// <summary>
            /// モード設定
            /// 値の範囲:
            ///   Trust
            /// </summary>
            public MixedOriginalList MixedOriginalList
            {
                get { return m_MixedOriginalList; }
                // Assigning null removes the list; Clone then leaves it null in the copy as well.
                set { m_MixedOriginalList = value; }
            }

            /// <summary>
            /// 薄紙モード
            /// 値の範囲:
            ///   Trust
            /// </summary>
            public ThinPaperOriginalList ThinPaperOriginalList
            {
                get { return m_ThinPaperOriginalList; }
                set { m_ThinPaperOriginalList = value; }
            }

            /// <summary>
            /// Zつ折り原稿サポート
            /// 値の範囲:
            ///   Trust
            /// </summary>
            public ZFoldedOriginalList ZFoldedOriginalList
            {
                get { return m_ZFoldedOriginalList; }
                set { m_ZFoldedOriginalList = value; }
            }

            /// <summary>
            /// 長尺原稿サポート
            /// 値の範囲:
            ///   Trust
            /// </summary>
            public LongOriginalList LongOriginalList
            {
                get { return m_LongOriginalList; }
                set { m_LongOriginalList = value; }
            }
        }
}
