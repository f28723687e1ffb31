/*
 * Wraps a single SelectionList reference, copying it through SelectionList.Clone and comparing it
 * through SelectionList.Equals. A null SelectionList is carried over as null by Clone and only
 * equals another null.
 */
using System;
using System.Xml.Serialization;
// 値定義をインポート

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppReqExtSetLanguageDataNS
{
    public class StaticSelectionControl
    {
        /// <summary>
        /// May be null; the constructor starts it that way and both Clone and Equals handle that
        /// case explicitly.
        /// </summary>
        private SelectionList  m_SelectionList;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public StaticSelectionControl()
        {
            // メンバ変数初期化
            m_SelectionList = null;
        }

        /// <summary>
        /// このインスタンスのコピーを作ります
        /// </summary>
        /// <returns> 自己のコピー </returns>
        public StaticSelectionControl Clone()
        {
            StaticSelectionControl c = new StaticSelectionControl();
            // クラス型メンバをコピー
            if (this.m_SelectionList != null)
            {
                // The copy receives the result of SelectionList's own Clone rather than this
                // reference, so how deep the copy goes depends on that method.
                c.SelectionList = this.m_SelectionList.Clone();
            }
            return c;
        }

        /// <summary>
        /// 値が同じかを調べます。
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <returns>値が等しいか</returns>
        public  bool Equals(StaticSelectionControl obj)
        {
            if (obj != null)
            {
                // One side null and the other set counts as unequal before any deeper comparison
                // runs.
                if (
                  ((this.m_SelectionList == null && obj.SelectionList != null) || (this.m_SelectionList != null && obj.SelectionList == null))
                ) {
                    // ヌル情報が異なる
                    return false;
                }
                // クラス型メンバの比較
                if( this.m_SelectionList != null && obj.SelectionList != null)
                {
                    // Equality is decided by the argument's SelectionList.Equals called with this
                    // instance's list.
                    if(!obj.SelectionList.Equals(this.m_SelectionList))
                    {
                        return false;
                    }
                }
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// 属性SelectionList
        /// </summary>
        public SelectionList SelectionList
        {
            set
            {
                this.m_SelectionList = value;
            }
            get
            {
                return this.m_SelectionList;
            }
        }

    }
}
