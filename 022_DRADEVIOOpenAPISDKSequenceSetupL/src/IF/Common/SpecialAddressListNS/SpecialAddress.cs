/*
 * Pairs an ID string with an address string and offers Clone and a field-by-field Equals. Clone
 * fills a new instance through the ID and Address setters. Equals checks ID first and then
 * Address, treating two nulls as equal and returning false at the first difference or for a null
 * argument.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS
{
    /// <summary>
    /// 特殊アドレス情報
    /// </summary>
    public class SpecialAddress
    {
        /// <summary>
        /// ID
        /// </summary>
        private string m_ID;

        /// <summary>
        /// アドレス
        /// </summary>
        private string m_Address;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SpecialAddress()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="address">アドレス</param>
        public SpecialAddress(string id, string address)
        {
            // No validation: either string may be null or empty.
            this.m_ID = id;
            this.m_Address = address;
        }

        /// <summary>
        /// オブジェクトをディープコピー
        /// </summary>
        /// <returns>オブジェクトのディープコピー</returns>
        public SpecialAddress Clone()
        {
            // Both fields are immutable strings, so the copy shares the references, and later
            // assignments on either object stay separate.
            SpecialAddress obj = new SpecialAddress();
            obj.ID = this.m_ID;
            obj.Address = this.m_Address;
            return obj;
        }

        /// <summary>
        /// 内容比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>比較結果</returns>
        public Boolean Equals(SpecialAddress obj)
        {
            if (obj != null)
            {
                // Null against non-null differs; both null moves on to the next field.
                if ((this.m_ID == null && obj.ID != null) ||
                    (this.m_ID != null && obj.ID == null))
                {
                    return false;
                }
                // Ordinal, case-sensitive comparison of the IDs; a mismatch here skips the address
                // check.
                if (this.m_ID != null &&
                    obj.ID != null && !obj.ID.Equals(this.m_ID))
                {
                    return false;
                }
                if ((this.m_Address == null && obj.Address != null) ||
                    (this.m_Address != null && obj.Address == null))
                {
                    return false;
                }
                // Matching IDs are not enough: the addresses must also match exactly, letter case
                // included.
                if (this.m_Address != null &&
                    obj.Address != null && !obj.Address.Equals(this.m_Address))
                {
                    return false;
                }
                return true;
            }
            // A null argument is never equal.
            return false;
        }

        /// <summary>
        /// IDプロパティ
        /// </summary>
        public string ID
        {
            set { this.m_ID = value; }
            get { return this.m_ID; }
        }
        /// <summary>
        /// アドレスプロパティ
        /// </summary>
        public string Address
        {
            set { this.m_Address = value; }
            get { return this.m_Address; }
        }
    }
}
