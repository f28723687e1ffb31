/*
 * Wraps one optional ApplicationGroupingSetting and copies and compares it by recursing into that
 * object. Clone and Equals both check for null first. Otherwise they hand the work to the nested
 * object's own Clone and Equals, so how deep they go depends on that type.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS
{
    /// <summary>
    /// <para>アイコン情報</para>
    /// <para></para>
    /// </summary>
    /// <userselect>Both</userselect>
    public class GroupIcon
    {
        /// <summary>
        /// Set to null explicitly after construction. Having no grouping setting is a valid state,
        /// and both Clone and Equals keep it.
        /// </summary>
        private ApplicationGroupingSetting m_ApplicationGroupingSetting;
      
        /// <summary>
        /// <para>コンストラクタ</para>
        /// <para></para>
        /// </summary>
        public GroupIcon()
        {
            this.m_ApplicationGroupingSetting = null;
        }
        
        /// <summary>
        /// <para>インスタンスのディープコピーを行う。</para>
        /// <para></para>
        /// </summary>
        /// <returns>コピーしたインスタンス</returns>
        public GroupIcon Clone()
        {
            GroupIcon ret = new GroupIcon();

            // When the source holds null, the copy keeps the constructor's null instead of calling
            // Clone on it.
            if (this.m_ApplicationGroupingSetting != null)
            {
                ret.ApplicationGroupingSetting = this.m_ApplicationGroupingSetting.Clone();
            }

            return ret;
        }

        /// <summary>
        /// <para>インスタンスの値と、指定されたインスタンスの値を比較する。</para>
        /// <para></para>
        /// </summary>
        /// <param name= "obj">比較対象インスタンス</param>
        /// <returns>同値</returns>
        public bool Equals(GroupIcon obj)
        {
            // 引数nullは与えられない前提：未実装では落ちる
            // 前提だが、実装は必須
            
            if (obj != null)
            {
                // If one side is null and the other is not, the method returns false at once.
                if (this.m_ApplicationGroupingSetting == null  &&  obj.ApplicationGroupingSetting !=  null  ||
                    this.m_ApplicationGroupingSetting !=  null  &&  obj.ApplicationGroupingSetting ==  null)
                {
                    return false;
                }
            
                if (this.m_ApplicationGroupingSetting !=  null  &&  obj.ApplicationGroupingSetting !=  null)
                {
                    // The argument's object is the receiver here, so its Equals implementation
                    // decides the result.
                    if (!obj.ApplicationGroupingSetting.Equals(this.m_ApplicationGroupingSetting))
                    {
                        return false;
                    }
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// <para>プリンタアプリ情報　グループ指定無し</para>
        /// <para></para>
        /// </summary>
        /// <userselect>Both</userselect>
        public ApplicationGroupingSetting ApplicationGroupingSetting
        {
            get
            {
                return this.m_ApplicationGroupingSetting;
            }

            set
            {
                this.m_ApplicationGroupingSetting = value;
            }
        }
    }
}
