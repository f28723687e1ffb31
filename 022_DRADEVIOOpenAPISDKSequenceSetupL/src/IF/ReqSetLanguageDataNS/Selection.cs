/*
 * Describes one choice as an ID and a display name, both strings, with a copy by value and a
 * field-by-field comparison. Equals looks at ID before Name and returns at the first difference.
 * Clone copies both references into a new instance built with the parameterless constructor.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS
{
    /// <summary>
    /// <para>複数選択肢情報</para>
    /// <para></para>
    /// </summary>
    /// <userselect>Both</userselect>
    public class Selection
    {
        /// <summary>
        /// Both start null unless the two-argument constructor or the properties assign them.
        /// </summary>
        private String m_ID;
        private String m_Name;

        /// <summary>
        /// <para>コンストラクタ</para>
        /// <para></para>
        /// </summary>
        public Selection()
        {
        }

        /// <summary>
        /// <para>コンストラクタ</para>
        /// <para></para>
        /// </summary>
        /// <param name= "id">選択肢ID</param>
        /// <param name= "name">選択肢表示名称</param>
        public Selection(String id ,String name)
        {
            this.m_ID = id;
            this.m_Name = name;
        }


        /// <summary>
        /// <para>インスタンスのディープコピーを行う。</para>
        /// <para></para>
        /// </summary>
        /// <returns>コピーしたインスタンス</returns>
        public Selection Clone()
        {
            Selection ret = new Selection();

            // Strings are immutable, so copying the references already gives an independent copy.
            ret.ID = this.m_ID;

            ret.Name = this.m_Name;

            return ret;
        }

        /// <summary>
        /// <para>インスタンスの値と、指定されたインスタンスの値を比較する。</para>
        /// <para></para>
        /// </summary>
        /// <param name= "obj">比較対象インスタンス</param>
        /// <returns>同値</returns>
        public bool Equals(Selection obj)
        {
            // 引数nullは与えられない前提：未実装では落ちる
            // 前提だが、実装は必須

            if (obj != null)
            {
                // A choice with a null ID never equals one that has an ID, whatever the names are.
                if (this.m_ID == null  &&  obj.ID !=  null  ||
                    this.m_ID !=  null  &&  obj.ID ==  null)
                {
                    return false;
                }
                
                if (this.m_ID !=  null  &&  obj.ID !=  null)
                {
                    // The comparison is ordinal and case-sensitive, so the IDs "a" and "A" are
                    // different.
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }

                // Reached only when the IDs matched or were both null.
                if (this.m_Name == null  &&  obj.Name !=  null  ||
                    this.m_Name !=  null  &&  obj.Name ==  null)
                {
                    return false;
                }
                
                if (this.m_Name !=  null  &&  obj.Name !=  null)
                {
                    if (!obj.Name.Equals(this.m_Name))
                    {
                        return false;
                    }
                }

                // Example: ("1", null) equals ("1", null). ("1", null) compared with ("1", "Red")
                // passes the ID checks and then fails the Name null check.
                return true;
            }
            // A null argument gives false.
            return false;
        }

        /// <summary>
        /// <para>選択肢ID</para>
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
        /// <para>選択肢表示名称 </para>
        /// <para></para>
        /// </summary>
        /// <userselect>Both</userselect>
        public String Name
        {
            get
            {
                return this.m_Name;
            }

            set
            {
                this.m_Name = value;
            }
        }
    }
}
