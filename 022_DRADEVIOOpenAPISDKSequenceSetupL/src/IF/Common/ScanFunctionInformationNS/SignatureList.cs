/*
 * Pairs an EnableList with a SignatureTypeList, either of which may be null. Clone builds a new
 * container and fills each slot with the child's own Clone result, leaving missing children null.
 * Equals checks EnableList first and then SignatureTypeList; a slot matches when both sides are
 * null or when the child's Equals accepts the other. Whether the copy and the comparison reach
 * below the children depends on those types' own Clone and Equals.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// [データ署名] で使用できる署名する情報の一覧
    /// </summary>
    public class SignatureList
    {
        private EnableList m_EnableList;

        private SignatureTypeList m_SignatureTypeList;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public SignatureList()
        {
            // Both children start null, meaning absent, and Clone and Equals handle that case
            // explicitly.
            this.m_EnableList = null;
            this.m_SignatureTypeList = null;
        }
        /// <summary>
        ///	クローンを作成します
        /// </summary>
        public SignatureList Clone()
        {
            SignatureList tmp_signatureList = new SignatureList();
            // Clone is called only on a child that exists, since calling it on null would throw.
            if (null != m_EnableList)
            {
                tmp_signatureList.EnableList = m_EnableList.Clone();
            }
            if (null != m_SignatureTypeList)
            {
                tmp_signatureList.SignatureTypeList = m_SignatureTypeList.Clone();
            }
            return tmp_signatureList;
        }

        /// <summary>
        /// 値比較を行います
        /// class内の要素が全て同じであれば true、
        /// それ以外であれば false を返します
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>比較結果</returns>
        public bool Equals(SignatureList obj)
        {
            // A null argument returns false, as does a child that is present on only one side.
            if (obj != null)
            {
                // EnableList
                if ((this.m_EnableList == null && obj.EnableList != null)
                    || (this.m_EnableList != null && obj.EnableList == null))
                {
                    return false;
                }
                else if (this.m_EnableList != null && obj.EnableList != null)
                {
                    // The comparison is delegated to EnableList's Equals, called on the other
                    // object's child with this object's child as the argument.
                    if (!obj.EnableList.Equals(this.m_EnableList))
                    {
                        return false;
                    }
                }
                // SignatureTypeList
                if ((this.m_SignatureTypeList == null && obj.SignatureTypeList != null)
                    || (this.m_SignatureTypeList != null && obj.SignatureTypeList == null))
                {
                    return false;
                }
                else if (this.m_SignatureTypeList != null && obj.SignatureTypeList != null)
                {
                    // Same delegation for SignatureTypeList. This check runs only after EnableList
                    // has matched.
                    if (!obj.SignatureTypeList.Equals(this.m_SignatureTypeList))
                    {
                        return false;
                    }
                }

                return true;
            }
            return false;
        }
        /// <summary>
        /// 署名機能の有効状態
        /// </summary>
        public  EnableList EnableList
        {
            get
            {
                // Returns the stored child itself, so changes made through it alter this object.
                // The setter keeps the caller's instance without copying it.
                return this.m_EnableList;
            }
            set
            {
                this.m_EnableList = value;
            }
        }

        /// <summary>
        /// 署名の処理で使用できる情報の一覧
        /// </summary>
        public  SignatureTypeList SignatureTypeList
        {
            get
            {
                return this.m_SignatureTypeList;
            }
            set
            {
                this.m_SignatureTypeList = value;
            }
        }

    }
}
