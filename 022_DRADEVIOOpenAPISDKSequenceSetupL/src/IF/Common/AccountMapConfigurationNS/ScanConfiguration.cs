/*
 * Wraps one optional SpecialAddressList for a scan registration target and adds copy and value
 * comparison. Clone copies the list through the list's own Clone. Equals treats two instances as
 * equal when both lists are null or when the lists compare equal.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapConfigurationNS
{
    /// <summary>
    /// Scanの登録先Scan Configuration
    /// </summary>
    /// <remarks>非公開</remarks>
    public class ScanConfiguration
    {
        #region "Private Variable"
        /// <summary>
        /// 登録先Scan ScanのSpecial Address
        /// </summary>
        private SpecialAddressListNS.SpecialAddressList m_SpecialAddressList;
        #endregion

        #region "Constructor"
        /// <summary>
        /// Scanの登録先Scan Configuration
        /// </summary>
        public ScanConfiguration()
        {
            // The list is optional, and null is a valid state that both Clone and Equals handle.
            m_SpecialAddressList = null;
        }
        /// <summary>
        /// Scanの登録先Scan Configuration
        /// </summary>
        /// <param name="specialAddressList">登録先Scan ScanのSpecial Address</param>
        public ScanConfiguration(SpecialAddressListNS.SpecialAddressList specialAddressList)
        {
            // Stored by reference, so the caller and this instance share the same list.
            m_SpecialAddressList = specialAddressList;
        }
        #endregion

        #region "Function"

        /// <summary>
        /// ScanConfigurationの複製を生成して返します。
        /// </summary>
        /// <returns>ScanConfigurationの複製</returns>
        public ScanConfiguration Clone()
        {
            // Instance generation.
            ScanConfiguration clone = new ScanConfiguration();

            // Copy properties.
            if (this.m_SpecialAddressList != null)
            {
                // When the source list is null, the clone keeps the null from its default
                // constructor, so an absent list stays absent rather than becoming an empty one.
                clone.SpecialAddressList = this.m_SpecialAddressList.Clone();
            }

            return clone;
        }

        /// <summary>
        /// 指定したオブジェクトと、この ScanConfiguration クラスの現在のインスタンスが等価かどうかを調べます。
        /// </summary>
        /// <param name="obj">比較対象インスタンス</param>
        /// <returns>結果</returns>
        public bool Equals(ScanConfiguration obj)
        {
            if (obj != null)
            {
                // One side null and the other not means unequal; two null lists fall through and
                // count as equal.
                if (this.m_SpecialAddressList == null && obj.SpecialAddressList != null || this.m_SpecialAddressList != null && obj.SpecialAddressList == null)
                {
                    return false;
                }
                // Compared through the list's own Equals, called on the argument's list.
                if (this.m_SpecialAddressList != null && obj.SpecialAddressList != null && !obj.SpecialAddressList.Equals(this.m_SpecialAddressList))
                {
                    return false;
                }
                return true;
            }
            // A null argument is never equal.
            return false;
        }
        #endregion

        #region "Public Property"
        /// <summary>
        /// 登録先Scan ScanのSpecial Address
        /// </summary>
        public SpecialAddressListNS.SpecialAddressList SpecialAddressList
        {
            get { return m_SpecialAddressList; }
            set { m_SpecialAddressList = value; }
        }
        #endregion

    }
}
