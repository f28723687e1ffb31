/*
 * Groups three things: the value list assigned to a set of buttons, the list type saying how
 * several buttons may be selected, and the current selection list. Clone copies the whole tree.
 * ValueList.Clone gives a new string array, and SelectionList.Clone gives a new array of cloned
 * Selection items, so changing an array in the copy leaves the original untouched.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ControlNS
{
   ///<summary>
    ///選択されているボタンのアクション実行
    ///</summary>
    public class StaticMultipleSelectionControl
    {

        // メンバ変数
        ///<summary>
        ///各ボタンに割り当てられているvalue属性
        ///</summary>
        private ValueList m_ValueList;

        ///<summary>
        ///ボタンの複数選択方法
        ///</summary>
        private string m_ListType;

        ///<summary>
        ///現在選ばれているボタンのvalue.Valueのリスト
        ///</summary>
        private SelectionList m_SelectionList;


        // コンストラクタ
        ///<summary>
        ///コンストラクタ
        ///</summary>
        public StaticMultipleSelectionControl()
        {
            // Both lists start as null, not as empty lists. Callers must check for null before
            // reading the arrays, and Clone keeps a null list null.
            m_ValueList = null;
            m_SelectionList = null;
        }

        // メソッド

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>クローンオブジェクト</returns>
        /// <remarks>
        /// 自身のクローンを作成する。
        /// ※サブクラスのオブジェクト参照はサブクラスでのCloneを用いて実施すること。
        /// </remarks>
        public StaticMultipleSelectionControl Clone()
        {
            StaticMultipleSelectionControl c = new StaticMultipleSelectionControl();
            // Each child list is cloned only when it is present, so a missing list stays missing
            // in the copy instead of becoming an empty one.
            if ( m_ValueList != null)
            {
               	c.ValueList = m_ValueList.Clone();
            }
            c.ListType = m_ListType;
            if ( m_SelectionList != null)
            {
               	c.SelectionList = m_SelectionList.Clone();
            }

            return c;
        }

        //プロパティ
        ///<summary>
        ///各ボタンに割り当てられているvalue属性
        ///</summary>
        public ValueList ValueList
        {
            set {m_ValueList = value;}
            get {return m_ValueList;}
        }

        ///<summary>
        ///ボタンの複数選択方法
        ///</summary>
        public string ListType
        {
            set {m_ListType = value;}
            get {return m_ListType;}
        }

        ///<summary>
        ///現在選ばれているボタンのvalue.Valueのリスト
        ///</summary>
        public SelectionList SelectionList
        {
            set {m_SelectionList = value;}
            get {return m_SelectionList;}
        }
    }
}
