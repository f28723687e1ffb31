/*
 * Holds temporary storage settings for documents: whether storage is on, the deletion period,
 * whether documents are deleted after printing, and the IPP transfer timeout in seconds. It
 * converts to and from the storage setting XML structure. In both directions the three detail
 * values are handled only when storage is enabled.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// 保存設定情報をあらわすクラスです。
    /// </summary>
    public class StorageSettingInfo
    {
        /// <summary>
        /// 一時蓄積保存文書の保存を行う/行わないをあらわすフィールドです。
        /// </summary>
        private bool m_Enabled;
        /// <summary>
        /// 一時蓄積保存文書の自動削除を有効にしたときの、削除日数をあらわすフィールドです。
        /// </summary>
        private long m_DeletionPeriod;
        /// <summary>
        /// 印刷後自動で一時蓄積保存文書の削除を行う/行わないをあらわすフィールドです。
        /// </summary>
        private bool m_DeleteAfterPrint;

        /// <summary>
        /// IPPドキュメントの転送受付けが可能な時間(s)をあらわすフィールドです。
        /// </summary>
        private int m_IPPTimeout;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public StorageSettingInfo()
        {
            m_Enabled = false;
            m_DeletionPeriod = 0;
            m_DeleteAfterPrint = false;
            // Transfers are accepted for 60 seconds by default. The other fields start disabled,
            // with a deletion period of 0.
            m_IPPTimeout = 60;
        }

        /// <summary>
        /// ストレージ保存設定をあらわすXMLの構造体に変換します。
        /// </summary>
        /// <returns></returns>
        public IF.Common.UbiquitousPrintSettingNS.StorageSetting ToStorageSetting()
        {
            IF.Common.UbiquitousPrintSettingNS.StorageSetting target = new IF.Common.UbiquitousPrintSettingNS.StorageSetting();
            // Enable is always written, so the structure states the storage switch even when
            // nothing else is filled.
            target.Enable = OAPConvert.OFFON(m_Enabled);
            // With storage off, DeletionPeriod, DeleteAfterPrint and IPPTimeout are left
            // unassigned in the output, whatever values this object holds.
            if (m_Enabled)
            {
                target.DeletionPeriod = Convert.ToString(m_DeletionPeriod);
                // DeleteAfterPrint uses OAPConvert.ONOFF, while Enable uses OFFON. Parse pairs
                // each field with the same converter, and the two must stay matched for values to
                // round-trip.
                target.DeleteAfterPrint = OAPConvert.ONOFF(m_DeleteAfterPrint);
                target.IPPTimeout = Convert.ToString(m_IPPTimeout);
            }
            return target;
        }
        
        /// <summary>
        /// ストレージ保存設定をあらわすXMLの構造体から<see cref="StorageSettingInfo"/>に変換します。
        /// </summary>
        /// <param name="source"></param>
        public void Parse(IF.Common.UbiquitousPrintSettingNS.StorageSetting source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            if (source.Enable != null)
            {
                m_Enabled = OAPConvert.OFFON(source.Enable);
            }
            // Tests the value just updated. When Enable is absent, the current value decides, so
            // an instance that is already enabled still reads the detail fields.
            if (m_Enabled)
            {
                if (source.DeletionPeriod != null)
                {
                    // long.Parse here and int.Parse below throw FormatException or
                    // OverflowException on bad text. Fields parsed before the failure keep their
                    // new values.
                    m_DeletionPeriod = long.Parse(source.DeletionPeriod);
                }
                if (source.DeleteAfterPrint != null)
                {
                    m_DeleteAfterPrint = OAPConvert.ONOFF(source.DeleteAfterPrint);
                }
                if (source.IPPTimeout != null)
                {
                    m_IPPTimeout = int.Parse(source.IPPTimeout);
                }
            }
        }

        /// <summary>
        /// 取得・設定可能
        /// <para>一時蓄積保存文書の保存を行う/行わないをあらわすプロパティです。</para>
        /// </summary>
        public bool Enabled
        {
            get
            {
                return m_Enabled;
            }
            set
            {
                m_Enabled = value;
            }
        }

        /// <summary>
        /// 取得・設定可能
        /// <para>一時蓄積保存文書の自動削除を有効にしたときの、削除日数をあらわすプロパティです。</para>
        /// </summary>
        public long DeletionPeriod
        {
            get
            {
                return m_DeletionPeriod;
            }
            set
            {
                m_DeletionPeriod = value;
            }
        }

        /// <summary>
        /// 取得・設定可能
        /// <para>印刷後自動で一時蓄積保存文書の削除を行う/行わないをあらわすプロパティです。</para>
        /// </summary>
        public bool DeleteAfterPrint
        {
            get
            {
                return m_DeleteAfterPrint;
            }
            set
            {
                m_DeleteAfterPrint = value;
            }
        }

        /// <summary>
        /// 取得・設定可能
        /// <para>IPPドキュメントの転送受付けが可能な時間(s)をあらわすプロパティです。</para>
        /// </summary>
        public int IPPTimeout
        {
            get
            {
                return m_IPPTimeout;
            }
            set
            {
                m_IPPTimeout = value;
            }
        }
    }
}
