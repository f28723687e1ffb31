/*
 * Carries a single authentication-key string and can copy it and compare it by value.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS
{
    /// <summary>
    /// <para>オペレータ情報</para>
    /// <para></para>
    /// </summary>
    /// <userselect>Both</userselect>
    public class OperatorInfo
    {
        /// <summary>
        /// Stays null until the AuthKey property assigns it, because no constructor takes a key.
        /// </summary>
        private String m_AuthKey;


        /// <summary>
        /// <para>コンストラクタ</para>
        /// <para></para>
        /// </summary>
        public OperatorInfo()
        {
        }
        
        /// <summary>
        /// <para>インスタンスのディープコピーを行う。</para>
        /// <para></para>
        /// </summary>
        /// <returns>コピーしたインスタンス</returns>
        public OperatorInfo Clone()
        {
            OperatorInfo ret = new OperatorInfo();

            // Copying the string reference is enough, because strings are immutable.
            ret.AuthKey = this.m_AuthKey;

            return ret;
        }

        /// <summary>
        /// <para>インスタンスの値と、指定されたインスタンスの値を比較する。</para>
        /// <para></para>
        /// </summary>
        /// <param name= "obj">比較対象インスタンス</param>
        /// <returns>同値</returns>
        public bool Equals(OperatorInfo obj)
        {
            // 引数nullは与えられない前提：未実装では落ちる
            // 前提だが、実装は必須
            
            if (obj != null)
            {
                // A key set on one side and null on the other is a mismatch. Two null keys are
                // treated as equal.
                if (this.m_AuthKey == null  &&  obj.AuthKey !=  null  ||
                    this.m_AuthKey !=  null  &&  obj.AuthKey ==  null)
                {
                    return false;
                }
                
                if (this.m_AuthKey !=  null  &&  obj.AuthKey !=  null)
                {
                    // The comparison is ordinal and case-sensitive, so keys that differ only in
                    // letter case are unequal.
                    if (!obj.AuthKey.Equals(this.m_AuthKey))
                    {
                        return false;
                    }
                }

                return true;
            }
            // A null argument gives false rather than an exception.
            return false;
        }

        /// <summary>
        /// <para>認証キー</para>
        /// <para></para>
        /// </summary>
        /// <userselect>Both</userselect>
        public String AuthKey
        {
            get
            {
                return this.m_AuthKey;
            }

            set
            {
                this.m_AuthKey = value;
            }
        }
    }
}
