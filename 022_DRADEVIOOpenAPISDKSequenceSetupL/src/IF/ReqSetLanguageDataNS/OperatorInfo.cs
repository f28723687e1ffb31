/*
 * Holds one string, AuthKey, for set-language-data requests, and supports copying and value
 * comparison. There is only the parameterless constructor, so the key is set through the property.
 */
using System;
using CO = DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS
{
    /// <summary>
    /// OperatorInfoクラスです<br />
    /// </summary>
    public class OperatorInfo
    {

        /// <summary>
        /// AuthKeyフィールド<br />
        /// </summary>
        private String m_AuthKey;


        /// <summary>
        /// OperatorInfoクラスのコンストラクタです。<br />
        /// </summary>
        public OperatorInfo()
        {
        }

        /// <summary>
        /// OperatorInfoクラスのオブジェクトの複製を作成します。返却されるインスタンスはCloneメソッドを実行したインスタンスと同一の値を持ちますが、異なるインスタンスです。<br />
        /// </summary>
        /// <returns>コピーされたOperatorInfoクラスのインスタンス<br /></returns>
        public OperatorInfo Clone()
        {
            OperatorInfo temp = new OperatorInfo();
            temp.AuthKey = m_AuthKey;
            return temp;
        }
        /// <summary>
        /// このオブジェクトと引数に指定したOperatorInfoクラスのインスタンスを比較し、等しいかどうか判定します。<br />
        /// </summary>
        /// <param name="obj">比較対象のOperatorInfoクラスのインスタンス<br /></param>
        /// <returns>値が等しいかどうか<br /></returns>
        public Boolean Equals(OperatorInfo obj)
        {
            if (obj != null)
            {
                // A null key matches only another null key. Otherwise the keys must be equal
                // ordinally and case-sensitively.
                if (m_AuthKey == null && obj.AuthKey != null || m_AuthKey != null && obj.AuthKey == null) return false;
                if (m_AuthKey != null && obj.AuthKey != null && !obj.AuthKey.Equals(m_AuthKey)) return false;
                return true;
            }
            // A null argument is never equal, even when this key is null.
            return false;
        }

        /// <summary>
        /// AuthKeyプロパティ<br />
        /// </summary>
        public String AuthKey
        {
            get { return m_AuthKey; }
            set { m_AuthKey = value; }

        }
    }
}
