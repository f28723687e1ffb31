/*
 * Wraps a single string naming a document size; the class performs no check against any list of
 * allowed values, so whatever string is set is what the getter returns and what gets serialized.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DocumentSizeListNS
{
    public class DocumentSize
    {
        /// <summary>
        /// Starts as null, since neither the constructor nor a field initializer sets it.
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
