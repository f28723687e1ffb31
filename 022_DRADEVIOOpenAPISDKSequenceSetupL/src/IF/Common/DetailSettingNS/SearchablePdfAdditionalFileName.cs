/*
 * Holds one optional string value, Enable, for a single settings element; Clone makes an
 * independent instance and Equals compares the value. Null is a legal state and is different from
 * an empty string.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    //単一要素**********************************************************
    //  SearchablePdfAdditionalFileName用クラス*********************************************************
    public class SearchablePdfAdditionalFileName
    {
        private String m_Enable;

        public SearchablePdfAdditionalFileName()
        {
        }

        public SearchablePdfAdditionalFileName Clone()
        {
            SearchablePdfAdditionalFileName ret = new SearchablePdfAdditionalFileName();
            ret.Enable = this.m_Enable;
            return ret;
        }

        /// <summary>
        /// Two nulls count as equal, and null against any string counts as different. Non-null
        /// strings are compared with String.Equals, which is ordinal and case-sensitive, so "True"
        /// and "true" differ. A null argument returns false.
        /// </summary>
        public bool Equals(SearchablePdfAdditionalFileName obj)
        {
            if (obj != null)
            {
                // 自信のそれぞれのメンバをチェックし、値を返す
                if ((this.m_Enable == null && obj.Enable != null)
                 || (this.m_Enable != null && obj.Enable == null))
                {
                    return false;
                }
                if (this.m_Enable != null && obj.Enable != null)
                {
                    if (obj.Enable.Equals(this.m_Enable) == false)
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }


        public String Enable 
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }
}
