/*
 * Holds an application ID and a registration number as two strings, and can copy and compare them
 * by value. Clone builds a new instance with the parameterless constructor and fills it through
 * the property setters. Equals checks the same two fields in order and stops at the first
 * difference.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS
{
    /// <summary>
    /// <para>アプリケーション登録情報</para>
    /// <para></para>
    /// </summary>
    /// <userselect>Both</userselect>
    public class ApplicationRegistration
    {
        /// <summary>
        /// Both fields stay null until the two-argument constructor or the properties assign them.
        /// </summary>
        private String m_ID;
        private String m_No;

        /// <summary>
        /// <para>コンストラクタ</para>
        /// <para></para>
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// <para>コンストラクタ</para>
        /// <para></para>
        /// </summary>
        /// <param name= "id">アプリケーションID</param>
        /// <param name= "no">アプリケーション登録番号</param>
        public ApplicationRegistration(String id ,String no)
        {
            this.m_ID = id;
            this.m_No = no;
        }


        /// <summary>
        /// <para>インスタンスのディープコピーを行う。</para>
        /// <para></para>
        /// </summary>
        /// <returns>コピーしたインスタンス</returns>
        public ApplicationRegistration Clone()
        {
            // Strings are immutable, so sharing the same references still gives a copy that is
            // independent of this instance.
            ApplicationRegistration ret = new ApplicationRegistration();

            ret.ID = this.m_ID;

            ret.No = this.m_No;

            return ret;
        }

        /// <summary>
        /// <para>インスタンスの値と、指定されたインスタンスの値を比較する。</para>
        /// <para></para>
        /// </summary>
        /// <param name= "obj">比較対象インスタンス</param>
        /// <returns>同値</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            // 引数nullは与えられない前提：未実装では落ちる
            // 前提だが、実装は必須
            
            if (obj != null)
            {
                // A null on exactly one side makes the instances unequal. Nulls on both sides fall
                // through and count as equal for this field.
                if (this.m_ID == null  &&  obj.ID !=  null  ||
                    this.m_ID !=  null  &&  obj.ID ==  null)
                {
                    return false;
                }
                
                if (this.m_ID !=  null  &&  obj.ID !=  null)
                {
                    // String.Equals(string) is ordinal and case-sensitive, so "app1" and "APP1"
                    // are different.
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }

                if (this.m_No == null  &&  obj.No !=  null  ||
                    this.m_No !=  null  &&  obj.No ==  null)
                {
                    return false;
                }
                
                if (this.m_No !=  null  &&  obj.No !=  null)
                {
                    if (!obj.No.Equals(this.m_No))
                    {
                        return false;
                    }
                }

                // Reached only when ID and No both matched, with two nulls counting as a match.
                // This overload does not change what == or object.Equals compare.
                return true;
            }
            return false;
        }

        /// <summary>
        /// <para>アプリケーションID</para>
        /// <para></para>
        /// </summary>
        /// <userselect>Both</userselect>
        public String ID
        {
            get
            {
                return this.m_ID;
            }

            set
            {
                this.m_ID = value;
            }
        }

        /// <summary>
        /// <para>アプリケーション登録番号</para>
        /// <para></para>
        /// </summary>
        /// <userselect>Both</userselect>
        public String No
        {
            get
            {
                return this.m_No;
            }

            set
            {
                this.m_No = value;
            }
        }
    }
}
