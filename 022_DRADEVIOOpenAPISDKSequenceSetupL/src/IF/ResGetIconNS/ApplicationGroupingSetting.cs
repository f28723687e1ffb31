/*
 * Holds one group number string for application grouping, with a Clone that copies it and an
 * Equals that compares it.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetIconNS
{
    /// <summary>
    /// ApplicationGroupingSettingの説明
    /// </summary>
    public class ApplicationGroupingSetting
    {
        /// <summary>
        ///アプリケーショングルーピングボタンのグループ番号
        /// 例：group01
        ///
        /// </summary>
        private string m_GroupNo;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public ApplicationGroupingSetting()
        {

        }

        /// <summary>
        /// クローンメソッド
        /// </summary>
        /// <returns>クローンされたApplicationGroupingSettingが返されます。</returns>
        public ApplicationGroupingSetting Clone()
        {
            ApplicationGroupingSetting clonedObj = new ApplicationGroupingSetting();
            // Sharing the string reference keeps the copy independent, since strings are
            // immutable.
            clonedObj.GroupNo = this.m_GroupNo;
            return clonedObj;
        }

        /// <summary>
        /// 値の比較行います。(型も判別されます)
        /// </summary>
        /// <param name="obj">比較したいApplicationGroupingSetting</param>
        /// <returns>等しい場合:true、等しくない場合:false</returns>
        public bool Equals(ApplicationGroupingSetting obj)
        {
            // A null argument returns false. Two null group numbers count as equal, one null and
            // one set value are unequal, and two set values are compared with String.Equals, which
            // is ordinal and case-sensitive.
            if (obj != null)
            {
                if (m_GroupNo == null || obj.GroupNo != null)
                {
                    if (m_GroupNo != null || obj.GroupNo == null)
                    {

                        if (m_GroupNo != null)
                        {
                            if (!obj.GroupNo.Equals(this.m_GroupNo))
                            {
                                return false;
                            }
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
                // Reached only when the group numbers matched.
                return true;
            }
            else
            {
                return false;
            }
        }

        #region プロパティ
        /// <summary>
        /// プロパティ定義
        /// </summary>
        public string GroupNo
        {
            // The setter accepts null, which Equals treats as a value of its own.
            set { m_GroupNo = value; }
            get { return m_GroupNo; }
        }
        #endregion
    }
}
