using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS
{
    /// <summary>
    /// <para>[A]DocumentSizeクラス</para>
    /// <para>[B]機  能：原稿サイズ情報を管理するクラス</para>
    /// <para>[C]備  考：なし</para>
    /// </summary>
    public class DocumentSize
    {
        #region メンバ
        /// <summary>
        /// 原稿サイズ
        /// </summary>
        private string m_Size;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// <para>[A]DocumentSizeクラスのコンストラクタ</para>
        /// <para>[B]機  能：DocumentSize引数無しコンストラクタ</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public DocumentSize()
        {
        }

        /// <summary>
        /// <para>[A]DocumentSizeクラスのコンストラクタ</para>
        /// <para>[B]機  能：DocumentSize全引数コンストラクタ</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public DocumentSize(string size)
        {
            m_Size = size;
        }
        #endregion

        #region IIOraDevice メンバ
        /// <summary>
        /// <para>[A]Cloneメソッド</para>
        /// <para>[B]機  能：なし</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public DocumentSize Clone()
        {
            // Size is a string, so assigning the reference gives a full copy.
            DocumentSize newDocumentSize = new DocumentSize();

            //セッティングとコピー
            newDocumentSize.Size = m_Size;

            return newDocumentSize;
        }

        /// <summary>
        /// <para>[A]Equalsメソッド</para>
        /// <para>[B]機  能：比較処理を行う</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public bool Equals(DocumentSize obj)
        {
            //１つでも条件がそろわない場合はNGとする
            if (obj != null)
            {
                // A null size equals only a null size; set sizes must match exactly, including
                // case.
                if (((this.m_Size == null) && (obj.Size != null)) || 
                    ((this.m_Size != null) && (obj.Size == null))) return false;
                if ((this.m_Size != null) && (obj.Size != null))
                {
                    if (!obj.Size.Equals(this.m_Size)) return false;
                }
            }
            else return false;

            // True when both sizes are null or hold the same string.
            return true;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 原稿サイズ_ノード
        /// </summary>
        public string Size
        {
            get { return m_Size; }
            set { m_Size = value; }
        }
        #endregion
    }
}
