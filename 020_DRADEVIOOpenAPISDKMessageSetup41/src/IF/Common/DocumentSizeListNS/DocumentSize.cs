/*
 * Wraps one text value naming a document size, with a copy method and an equality check that
 * accepts matching nulls.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF;


namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DocumentSizeListNS
{
    public class DocumentSize
    {
        /// <summary>
        /// Null until set; the setter takes any string, so nothing here limits it to the sizes
        /// listed in the comments.
        /// </summary>
        private string m_Size;
        /// <summary>ドキュメントサイズの設定
        /// <para>ドキュメントサイズを指定する</para>
        /// <para>A3,A4,A5,A6,11x17IN,8.5x11IN,8.5x14IN,7.25x10.5IN,STMT,B4JIS,B5ISO,B5JIS,B6JIS,SP,SP(付金)</para>
        /// </summary>

        /// <summary>
        /// インスタンス
        /// </summary>
        public DocumentSize()
        {
        }

        /// <summary>
        /// DocumentSize型の内容を複製したインスタンスを返す
        /// </summary>
        public DocumentSize Clone()
        {
            DocumentSize o = new DocumentSize();
            // Sharing the string is enough for a full copy, because strings cannot change.
            o.Size = m_Size;

            return o;
        }

        /// <summary>
        /// 指定したDocumentSize型の内容と、現在のインスタンスの内容が等しいか比較する
        /// </summary>
        /// <param name="obj">比較対象の DocumentSize を指定</param>
        /// <returns>指定した DocumentSize と現在のインスタンスの内容が同じならtrue</returns>
        public bool Equals(DocumentSize obj)
        {
            // A null argument returns false, and null against a set size also returns false.
            if (null != obj)
            {
                //空要素を含む変数の比較
                if ((null == m_Size && null != obj.Size) ||
                    (null != m_Size && null == obj.Size))
                {
                    return false;
                }
                //値の比較
                if (null != m_Size && null != obj.Size)
                {
                    // The comparison is ordinal, so "A4" and "a4" are different sizes here.
                    if (false == obj.Size.Equals(m_Size))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        #region アクセサ

        /// <summary>ドキュメントサイズの設定
        /// <para>ドキュメントサイズを指定する</para>
        /// <para>A3,A4,A5,A6,11x17IN,8.5x11IN,8.5x14IN,7.25x10.5IN,STMT,B4JIS,B5ISO,B5JIS,B6JIS,SP,SP(付金)</para>
        /// <para>省略不可</para>
        /// </summary>
        public string Size
        {
            set { m_Size = value; }
            get { return m_Size; }
        }
        #endregion
    }
}
