/*
 * Describes one application group: three optional strings (Enable, GroupNo, GroupName) and two
 * optional registration lists. Clone makes a new instance that shares the immutable strings. Each
 * present list is replaced by that list's own Clone, which builds a new array of cloned entries,
 * so the copy and the source share no registration objects. Equals first rejects any difference in
 * which members are null, then compares the set members one at a time and stops at the first
 * mismatch.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ApplicationGroupingSettingNS
{
    public class ApplicationGroupingSetting
    {
        private String  m_Enable;
        private String  m_GroupNo;
        private String  m_GroupName;
        /// <summary>
        /// Null means the list is absent; a list object with an empty or null array is a distinct,
        /// non-null value and compares unequal to null in Equals.
        /// </summary>
        private ApplicationRegistrationList  m_ApplicationRegistrationList;
        private GeneralApplicationRegistrationList  m_GeneralApplicationRegistrationList;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ApplicationGroupingSetting()
        {
            // メンバ変数初期化
            m_ApplicationRegistrationList = null;
            // Only the lists are reset explicitly; the string fields are already null by default,
            // so a new instance has every member unset.
            m_GeneralApplicationRegistrationList = null;
        }

        /// <summary>
        /// このインスタンスのコピーを作ります
        /// </summary>
        /// <returns> 自己のコピー </returns>
        public ApplicationGroupingSetting Clone()
        {
            ApplicationGroupingSetting c = new ApplicationGroupingSetting();
            // 文字列型メンバをコピー
            c.Enable = this.m_Enable;
            c.GroupNo = this.m_GroupNo;
            c.GroupName = this.m_GroupName;
            // クラス型メンバをコピー
            if (this.m_ApplicationRegistrationList != null)
            {
                // ApplicationRegistrationList.Clone allocates a new array of the same length and
                // clones every non-null entry, keeping null slots in place.
                c.ApplicationRegistrationList = this.m_ApplicationRegistrationList.Clone();
            }
            // クラス型メンバをコピー
            if (this.m_GeneralApplicationRegistrationList != null)
            {
                c.GeneralApplicationRegistrationList = this.m_GeneralApplicationRegistrationList.Clone();
            }
            return c;
        }

        /// <summary>
        /// 値が同じかを調べます。
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <returns>値が等しいか</returns>
        public  bool Equals(ApplicationGroupingSetting obj)
        {
            // This is an overload taking ApplicationGroupingSetting; a call through Equals(object)
            // still gets reference equality from the base class.
            if (obj != null)
            {
                // All five null patterns are checked together first. Example: this has GroupNo "1"
                // and GroupName null, while obj has GroupNo "2" and GroupName "A"; the GroupName
                // mismatch returns false here before the GroupNo values are ever compared.
                if (
                  ((this.m_Enable == null && obj.Enable != null) || (this.m_Enable != null && obj.Enable == null))
                ||  ((this.m_GroupNo == null && obj.GroupNo != null) || (this.m_GroupNo != null && obj.GroupNo == null))
                ||  ((this.m_GroupName == null && obj.GroupName != null) || (this.m_GroupName != null && obj.GroupName == null))
                ||  ((this.m_ApplicationRegistrationList == null && obj.ApplicationRegistrationList != null) || (this.m_ApplicationRegistrationList != null && obj.ApplicationRegistrationList == null))
                ||  ((this.m_GeneralApplicationRegistrationList == null && obj.GeneralApplicationRegistrationList != null) || (this.m_GeneralApplicationRegistrationList != null && obj.GeneralApplicationRegistrationList == null))
                ) {
                    // ヌル情報が異なる
                    return false;
                }
                // 文字列型メンバの比較
                if(this.m_Enable != null && obj.Enable != null){
                    // Reached only when both values are non-null; the comparison is ordinal and
                    // case-sensitive.
                    if(!obj.Enable.Equals(this.m_Enable))
                    {
                        return false;
                    }
                }
                // 文字列型メンバの比較
                if(this.m_GroupNo != null && obj.GroupNo != null){
                    if(!obj.GroupNo.Equals(this.m_GroupNo))
                    {
                        return false;
                    }
                }
                // 文字列型メンバの比較
                if(this.m_GroupName != null && obj.GroupName != null){
                    if(!obj.GroupName.Equals(this.m_GroupName))
                    {
                        return false;
                    }
                }
                // クラス型メンバの比較
                if( this.m_ApplicationRegistrationList != null && obj.ApplicationRegistrationList != null)
                {
                    // List equality requires the same length and, index by index, matching null
                    // slots and equal entries, so order matters: [A, B] differs from [B, A].
                    if(!obj.ApplicationRegistrationList.Equals(this.m_ApplicationRegistrationList))
                    {
                        return false;
                    }
                }
                // クラス型メンバの比較
                if( this.m_GeneralApplicationRegistrationList != null && obj.GeneralApplicationRegistrationList != null)
                {
                    // Applies the same index-by-index rule through
                    // GeneralApplicationRegistrationList.Equals.
                    if(!obj.GeneralApplicationRegistrationList.Equals(this.m_GeneralApplicationRegistrationList))
                    {
                        return false;
                    }
                }
                // Every member is either null on both sides or equal, so the settings are equal.
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// 属性Enable
        /// </summary>
        public String Enable
        {
            set
            {
                this.m_Enable = value;
            }
            get
            {
                return this.m_Enable;
            }
        }

        /// <summary>
        /// 属性GroupNo
        /// </summary>
        public String GroupNo
        {
            set
            {
                this.m_GroupNo = value;
            }
            get
            {
                return this.m_GroupNo;
            }
        }

        /// <summary>
        /// 属性GroupName
        /// </summary>
        public String GroupName
        {
            set
            {
                this.m_GroupName = value;
            }
            get
            {
                return this.m_GroupName;
            }
        }

        /// <summary>
        /// 属性ApplicationRegistrationList
        /// </summary>
        public ApplicationRegistrationList ApplicationRegistrationList
        {
            set
            {
                this.m_ApplicationRegistrationList = value;
            }
            get
            {
                return this.m_ApplicationRegistrationList;
            }
        }

        /// <summary>
        /// 属性GeneralApplicationRegistrationList
        /// </summary>
        public GeneralApplicationRegistrationList GeneralApplicationRegistrationList
        {
            set
            {
                this.m_GeneralApplicationRegistrationList = value;
            }
            get
            {
                return this.m_GeneralApplicationRegistrationList;
            }
        }

    }
}
