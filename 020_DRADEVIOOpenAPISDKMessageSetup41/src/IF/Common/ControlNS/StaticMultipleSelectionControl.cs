// PRQA S 1050 EOF
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ControlNS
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
            // The two list references start null. The ListType string also defaults to null, so a
            // new control has no values, no selection and no list type.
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
            // The copy starts with all three fields null and only the fields present on this
            // instance are filled in.
            StaticMultipleSelectionControl c = new StaticMultipleSelectionControl();
            // ValueList and SelectionList are cloned separately through their own Clone methods.
            // Nothing here checks that the selected entries appear in ValueList.
            if ( m_ValueList != null)
            {
               	c.ValueList = m_ValueList.Clone();
            }
            // ListType is a string, so sharing the reference is enough. The copy cannot be changed
            // through the original.
            c.ListType = m_ListType;
            if ( m_SelectionList != null)
            {
               	c.SelectionList = m_SelectionList.Clone();
            }

            return c;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">比較元オブジェクト</param>
        /// <returns>比較結果（True：一致、False：不一致）</returns>
        /// <remarks>
        /// 自身のインスタンス変数値と引数のインスタンス変数値が同じであることを確認する。
        /// ※サブクラスを持つフィールドは、サブクラスの Equals 関数を利用。
        /// </remarks>
        public bool Equals(StaticMultipleSelectionControl obj)
        {
            // This is an overload taking StaticMultipleSelectionControl, not an override of
            // object.Equals. A null argument returns false.
            if (obj != null)
            {
                // A one-sided null returns false. Two non-null lists are compared by ValueList's
                // own Equals, and two nulls move on to the next field.
                if (((m_ValueList == null) && (obj.ValueList != null)) || ((m_ValueList != null) && (obj.ValueList == null)))
                {
                    return false;
                }
                if ((m_ValueList != null) && (obj.ValueList != null) && (obj.ValueList.Equals(m_ValueList) == false))
                {
                    return false;
                }
                if (((m_ListType == null) && (obj.ListType != null)) || ((m_ListType != null) && (obj.ListType == null)))
                {
                    return false;
                }
                // The list type is compared ordinally and case-sensitively, with no parsing of its
                // meaning.
                if ((m_ListType != null) && (obj.ListType != null) && (obj.ListType.Equals(m_ListType) == false))
                {
                    return false;
                }
                if (((m_SelectionList == null) && (obj.SelectionList != null)) || ((m_SelectionList != null) && (obj.SelectionList == null)))
                {
                    return false;
                }
                // The selection is compared last, so two controls with the same values and list
                // type but different selections are unequal.
                if ((m_SelectionList != null) && (obj.SelectionList != null) && (obj.SelectionList.Equals(m_SelectionList) == false))
                {
                    return false;
                }
                // All three fields matched or were null on both sides.
                return true;
            }
            return false;

        }

        //プロパティ
        ///<summary>
        ///各ボタンに割り当てられているvalue属性
        ///</summary>
        public ValueList ValueList
        {
            // The setter shares the caller's list object, so changes made through that reference
            // also show up here.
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
