/*
 * Holds six string settings for a cache function and supports copying, comparing and XML mapping
 * of them. Each public property carries an XmlElement attribute naming its element after the
 * property, so XmlSerializer reads and writes the six values as child elements through the
 * properties, while the private fields are not serialized themselves. Clone and Equals each list
 * the six fields by hand in the same order, so a new setting must be added to the members,
 * properties, Clone and Equals before it takes part in copies and comparisons.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.CacheFunctionSettingNS
{
    /// <summary>
    /// キャッシュ機能設定
    /// </summary>
    public class CacheFunctionSetting
    {
        #region Member

        /// <summary>
        /// キャッシュ機能
        /// </summary>
        private string m_Enable;
        
        /// <summary>
        /// 接続推奨タイミング
        /// </summary>
        private string m_ConnectionRetryTiming;
        
        /// <summary>
        /// キャッシュリトライ間隔時間
        /// </summary>
        private string m_RetryIntervalTime;
        
        /// <summary>
        /// キャッシュ有効期限設定
        /// </summary>
        private string m_CacheValidityDateSetting;
        
        /// <summary>
        /// キャッシュ有効期限
        /// </summary>
        private string m_CacheValidityDate;
        
        /// <summary>
        /// ユーザー情報の上書き設定
        /// </summary>
        private string m_OverwriteUserInfo;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CacheFunctionSetting()
        {
        }
        #region Methods
        /// <summary>
        /// オブジェクトをクローンします。
        /// </summary>
        /// <returns>クローンされたクラスを返します。</returns>
        public CacheFunctionSetting Clone()
        {
            // The fresh object starts with all six fields null, which is the value any field left
            // out of the assignments below would keep.
            CacheFunctionSetting __obj = new CacheFunctionSetting();
            // Copying references gives an independent copy because strings are immutable, and
            // nulls are carried over as nulls.
            __obj.Enable = m_Enable;
            __obj.ConnectionRetryTiming = m_ConnectionRetryTiming;
            __obj.RetryIntervalTime = m_RetryIntervalTime;
            __obj.CacheValidityDateSetting = m_CacheValidityDateSetting;
            __obj.CacheValidityDate = m_CacheValidityDate;
            __obj.OverwriteUserInfo = m_OverwriteUserInfo;
            return __obj;
        }
        /// <summary>
        /// 指定されたクラスの内容が等しいか判定します。
        /// </summary>
        /// <param name="obj">判定対象のクラス</param>
        /// <returns>判定結果を返します。</returns>
        public bool Equals(CacheFunctionSetting obj)
        {
            // Equals here overloads object.Equals rather than overriding it, so it runs only when
            // the argument's static type is CacheFunctionSetting. A null argument returns false.
            if (obj != null)
            {
                // A field set on one side and null on the other is a mismatch, while null on both
                // sides passes and counts as equal.
                if ((this.m_Enable == null && obj.Enable != null) || (this.m_Enable != null && obj.Enable == null))
                {
                    return false;
                }
                // When both values are present the comparison is ordinal and case-sensitive, so
                // "1" and " 1" differ. The null tests at the front of the condition keep Equals
                // from being called on a null reference.
                if (this.m_Enable != null && obj.Enable != null && !obj.Enable.Equals(this.m_Enable))
                {
                    return false;
                }
                if ((this.m_ConnectionRetryTiming == null && obj.ConnectionRetryTiming != null) || (this.m_ConnectionRetryTiming != null && obj.ConnectionRetryTiming == null))
                {
                    return false;
                }
                if (this.m_ConnectionRetryTiming != null && obj.ConnectionRetryTiming != null && !obj.ConnectionRetryTiming.Equals(this.m_ConnectionRetryTiming))
                {
                    return false;
                }
                if ((this.m_RetryIntervalTime == null && obj.RetryIntervalTime != null) || (this.m_RetryIntervalTime != null && obj.RetryIntervalTime == null))
                {
                    return false;
                }
                if (this.m_RetryIntervalTime != null && obj.RetryIntervalTime != null && !obj.RetryIntervalTime.Equals(this.m_RetryIntervalTime))
                {
                    return false;
                }
                // CacheValidityDateSetting and CacheValidityDate are compared as two separate
                // strings, and nothing here relates one to the other or parses the date text.
                if ((this.m_CacheValidityDateSetting == null && obj.CacheValidityDateSetting != null) || (this.m_CacheValidityDateSetting != null && obj.CacheValidityDateSetting == null))
                {
                    return false;
                }
                if (this.m_CacheValidityDateSetting != null && obj.CacheValidityDateSetting != null && !obj.CacheValidityDateSetting.Equals(this.m_CacheValidityDateSetting))
                {
                    return false;
                }
                if ((this.m_CacheValidityDate == null && obj.CacheValidityDate != null) || (this.m_CacheValidityDate != null && obj.CacheValidityDate == null))
                {
                    return false;
                }
                if (this.m_CacheValidityDate != null && obj.CacheValidityDate != null && !obj.CacheValidityDate.Equals(this.m_CacheValidityDate))
                {
                    return false;
                }
                if ((this.m_OverwriteUserInfo == null && obj.OverwriteUserInfo != null) || (this.m_OverwriteUserInfo != null && obj.OverwriteUserInfo == null))
                {
                    return false;
                }
                if (this.m_OverwriteUserInfo != null && obj.OverwriteUserInfo != null && !obj.OverwriteUserInfo.Equals(this.m_OverwriteUserInfo))
                {
                    return false;
                }
                // Reached only when all six fields have matched in turn.
                return true;
            }
            return false;
        }
        #endregion

        #region Properties
        /// <summary>入力物
        /// キャッシュ機能を取得および設定します。
        /// </summary>
        [XmlElement("Enable")]
        public string Enable
        {
            // The getter returns the stored reference with no default, so an unset value reads as
            // null. XmlSerializer writes no element at all for a null string property with this
            // attribute.
            get
            {
                return this.m_Enable;
            }
            set
            {
                // The setter accepts any string, including null, without validation. During
                // deserialization XmlSerializer fills the value through this setter.
                this.m_Enable = value;
            }
        }

        /// <summary>入力物
        /// 接続推奨タイミングを取得および設定します。
        /// </summary>
        [XmlElement("ConnectionRetryTiming")]
        public string ConnectionRetryTiming
        {
            get
            {
                return this.m_ConnectionRetryTiming;
            }
            set
            {
                this.m_ConnectionRetryTiming = value;
            }
        }

        /// <summary>入力物
        /// キャッシュリトライ間隔時間を取得および設定します。
        /// </summary>
        [XmlElement("RetryIntervalTime")]
        public string RetryIntervalTime
        {
            get
            {
                return this.m_RetryIntervalTime;
            }
            set
            {
                this.m_RetryIntervalTime = value;
            }
        }

        /// <summary>入力物
        /// キャッシュ有効期限設定を取得および設定します。
        /// </summary>
        [XmlElement("CacheValidityDateSetting")]
        public string CacheValidityDateSetting
        {
            get
            {
                return this.m_CacheValidityDateSetting;
            }
            set
            {
                this.m_CacheValidityDateSetting = value;
            }
        }

        /// <summary>入力物
        /// キャッシュ有効期限を取得および設定します。
        /// </summary>
        [XmlElement("CacheValidityDate")]
        public string CacheValidityDate
        {
            get
            {
                return this.m_CacheValidityDate;
            }
            set
            {
                this.m_CacheValidityDate = value;
            }
        }

        /// <summary>入力物
        /// ユーザー情報の上書き設定を取得および設定します。
        /// </summary>
        [XmlElement("OverwriteUserInfo")]
        public string OverwriteUserInfo
        {
            get
            {
                return this.m_OverwriteUserInfo;
            }
            set
            {
                // As with the other five setters, the value is stored as given, and no conversion
                // of the text happens in this class.
                this.m_OverwriteUserInfo = value;
            }
        }
        #endregion
    }
}
