/*
 * Wraps an optional SelectionList, and copies and compares it through SelectionList's own Clone
 * and Equals. The wrapper adds only the null handling. Clone keeps a missing list missing, and in
 * Equals a missing list matches only another missing list.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS
{
    /// <summary>
    /// <para>単一選択の場合の情報</para>
    /// <para></para>
    /// </summary>
    /// <userselect>Both</userselect>
    public class StaticSelectionControl
    {
        /// <summary>
        /// Null after the parameterless constructor. The one-argument constructor stores the list
        /// it receives.
        /// </summary>
        private SelectionList m_SelectionList;
      
        /// <summary>
        /// <para>コンストラクタ</para>
        /// <para></para>
        /// </summary>
        public StaticSelectionControl()
        {
            this.m_SelectionList = null;
        }

        /// <summary>
        /// <para>コンストラクタ</para>
        /// <para></para>
        /// </summary>
        /// <param name= "selectionList">選択肢リスト</param>
        public StaticSelectionControl(SelectionList selectionList)
        {
            // The list is kept by reference, so changes the caller makes to it afterwards are
            // visible through this object.
            this.m_SelectionList = selectionList;
        }




        /// <summary>
        /// <para>インスタンスのディープコピーを行う。</para>
        /// <para></para>
        /// </summary>
        /// <returns>コピーしたインスタンス</returns>
        public StaticSelectionControl Clone()
        {
            StaticSelectionControl ret = new StaticSelectionControl();

            // Skipping Clone for a null list avoids a NullReferenceException and leaves the copy's
            // list null.
            if (this.m_SelectionList != null)
            {
                ret.SelectionList = this.m_SelectionList.Clone();
            }

            return ret;
        }

        /// <summary>
        /// <para>インスタンスの値と、指定されたインスタンスの値を比較する。</para>
        /// <para></para>
        /// </summary>
        /// <param name= "obj">比較対象インスタンス</param>
        /// <returns>同値</returns>
        public bool Equals(StaticSelectionControl obj)
        {
            // 引数nullは与えられない前提：未実装では落ちる
            // 前提だが、実装は必須

            if (obj != null)
            {
                // A list on only one side makes the instances unequal.
                if (this.m_SelectionList == null  &&  obj.SelectionList !=  null  ||
                    this.m_SelectionList !=  null  &&  obj.SelectionList ==  null)
                {
                    return false;
                }

                if (this.m_SelectionList !=  null  &&  obj.SelectionList !=  null)
                {
                    // The argument's list is the receiver, so SelectionList's Equals decides what
                    // counts as the same list.
                    if (!obj.SelectionList.Equals(this.m_SelectionList))
                    {
                        return false;
                    }
                }
             
                return true;
            }
            // A null argument returns false.
            return false;
        }

        /// <summary>
        /// <para>選択肢リスト</para>
        /// <para></para>
        /// </summary>
        /// <userselect>Both</userselect>
        public SelectionList SelectionList
        {
            get
            {
                return this.m_SelectionList;
            }

            set
            {
                this.m_SelectionList = value;
            }
        }
    }
}
