/*
 * Bundles four nested list objects for scan original handling and gives the bundle deep copy and
 * content comparison. Clone calls each present member's own Clone and leaves absent members null.
 * Equals checks the four members in declaration order, treats matching nulls as equal, uses each
 * member type's own Equals otherwise, and returns false at the first difference. The properties
 * store whatever reference is assigned, so a set value stays shared with the caller until Clone is
 * used.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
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

            /// <summary>
            /// All four references start null, so a new instance equals another new one and clones
            /// to an all-null copy.
            /// </summary>
            public SettingDetails()
	        {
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
                // Each member is cloned only when present, since calling Clone on null would
                // throw. The copy's field is already null from the constructor.
                if(this.m_MixedOriginalList != null)
                {
                    result.MixedOriginalList = this.m_MixedOriginalList.Clone();
                }
                if(this.m_ThinPaperOriginalList != null)
                {
                    result.ThinPaperOriginalList = this.m_ThinPaperOriginalList.Clone();
                }
                if(this.m_ZFoldedOriginalList != null)
                {
                    result.ZFoldedOriginalList = this.m_ZFoldedOriginalList.Clone();
                }
                if(this.m_LongOriginalList != null)
                {
                    result.LongOriginalList = this.m_LongOriginalList.Clone();
                }
                return result;
            }

            /// <summary>
            /// Compare two objects to see if their contents are equal or not
            /// </summary>
            /// <param name="obj">object to be checked for equal</param>
            /// <returns>true or false</returns>
            public bool Equals(SettingDetails obj)
            {
                // This overload on the concrete type is chosen only when the argument's static
                // type is SettingDetails. A null argument returns false, and calls made through
                // object compare references instead.
                if(obj != null)
                {
                // One side null and the other set is a mismatch, and both null moves on to the
                // next member.
                if (null == m_MixedOriginalList && null != obj.MixedOriginalList
                    || null != m_MixedOriginalList && null == obj.MixedOriginalList)
                {
                    return false;
                }
                if(null != m_MixedOriginalList && null != obj.MixedOriginalList)
                {
                    // The outcome rests on MixedOriginalList's own Equals, called on the
                    // argument's member with this member passed in.
                    if (!obj.MixedOriginalList.Equals(this.m_MixedOriginalList))
                    {
                        return false;
                    }
                }

                if (null == m_ThinPaperOriginalList && null != obj.ThinPaperOriginalList
                    || null != m_ThinPaperOriginalList && null == obj.ThinPaperOriginalList)
                {
                    return false;
                }
                if(null != m_ThinPaperOriginalList && null != obj.ThinPaperOriginalList)
                {
                    if (!obj.ThinPaperOriginalList.Equals(this.m_ThinPaperOriginalList))
                    {
                        return false;
                    }
                }

                if (null == m_ZFoldedOriginalList && null != obj.ZFoldedOriginalList
                    || null != m_ZFoldedOriginalList && null == obj.ZFoldedOriginalList)
                {
                    return false;
                }
                if(null != m_ZFoldedOriginalList && null != obj.ZFoldedOriginalList)
                {
                    // As with the other members, the nested type decides equality, so how deep it
                    // looks depends on that type.
                    if (!obj.ZFoldedOriginalList.Equals(this.m_ZFoldedOriginalList))
                    {
                        return false;
                    }
                }

                if (null == m_LongOriginalList && null != obj.LongOriginalList
                    || null != m_LongOriginalList && null == obj.LongOriginalList)
                {
                    return false;
                }
                if(null != m_LongOriginalList && null != obj.LongOriginalList)
                {
                    if (!obj.LongOriginalList.Equals(this.m_LongOriginalList))
                    {
                        return false;
                    }
                }

                // Reached only when all four members have matched.
                return true;
                }
                else
                {
                    return false;
                }
            }


            /// <summary>
            /// モード設定
            /// 値の範囲:
            ///   Trust
            /// </summary>
            public MixedOriginalList MixedOriginalList
            {
                get { return m_MixedOriginalList; }
                // The setter keeps the given reference without copying, so later changes made to
                // that object through another holder show up here.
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
