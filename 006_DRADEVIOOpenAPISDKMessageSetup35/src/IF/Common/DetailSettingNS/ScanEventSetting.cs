/*
 * Holds six text values for what the device shows at points of a scan job (instant preview, scan
 * start, pause, scan end, start of send-file creation) and for the function-selection screen at
 * job end. Each property carries an XmlElement attribute with its own name, so XmlSerializer reads
 * and writes them as child elements of those names. Clone copies the six strings and Equals
 * compares them in the same order; a field added later must go into both and get its own property
 * and attribute.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// スキャンイベント時の表示内容詳細設定
    /// </summary>
    public class ScanEventSetting
    {
        #region Member

        /// <summary>
        /// アプリ即時プレビュー時に表示する内容
        /// </summary>
        private string m_PreviewSetting;
        
        /// <summary>
        /// スキャン開始時に表示する内容
        /// </summary>
        private string m_ScanStart;
        
        /// <summary>
        /// スキャン一時停止時に表示する内容
        /// </summary>
        private string m_ScanTemporaryStop;
        
        /// <summary>
        /// スキャン終了時に表示する内容
        /// </summary>
        private string m_ScanComplete;
        
        /// <summary>
        /// 送信ファイル作成開始時に表示する内容
        /// </summary>
        private string m_SendStart;
        
        /// <summary>
        /// ジョブ終了時の機能選択画面の表示設定
        /// </summary>
        private string m_JobComplete;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScanEventSetting()
        {
        }
        #region Methods
        /// <summary>
        /// オブジェクトをクローンします。
        /// </summary>
        /// <returns>クローンされたクラスを返します。</returns>
        public ScanEventSetting Clone()
        {
            // Strings are immutable, so copying the references gives a copy whose fields can be
            // reassigned without touching this instance.
            ScanEventSetting __obj = new ScanEventSetting();
            __obj.PreviewSetting = m_PreviewSetting;
            __obj.ScanStart = m_ScanStart;
            __obj.ScanTemporaryStop = m_ScanTemporaryStop;
            __obj.ScanComplete = m_ScanComplete;
            __obj.SendStart = m_SendStart;
            __obj.JobComplete = m_JobComplete;
            return __obj;
        }
        /// <summary>
        /// 指定されたクラスの内容が等しいか判定します。
        /// </summary>
        /// <param name="obj">判定対象のクラス</param>
        /// <returns>判定結果を返します。</returns>
        public bool Equals(ScanEventSetting obj)
        {
            // A null argument returns false. For each field, null on both sides counts as a match,
            // null on one side as a mismatch, and two strings are compared ordinally with case;
            // the first mismatch ends the method.
            if (obj != null)
            {
                if ((this.m_PreviewSetting == null && obj.PreviewSetting != null) || (this.m_PreviewSetting != null && obj.PreviewSetting == null))
                {
                    return false;
                }
                if (this.m_PreviewSetting != null && obj.PreviewSetting != null && !obj.PreviewSetting.Equals(this.m_PreviewSetting))
                {
                    return false;
                }
                if ((this.m_ScanStart == null && obj.ScanStart != null) || (this.m_ScanStart != null && obj.ScanStart == null))
                {
                    return false;
                }
                // Example: with PreviewSetting null on both sides the checks above pass; ScanStart
                // "On" here and "on" in obj then returns false, because String.Equals is
                // case-sensitive.
                if (this.m_ScanStart != null && obj.ScanStart != null && !obj.ScanStart.Equals(this.m_ScanStart))
                {
                    return false;
                }
                if ((this.m_ScanTemporaryStop == null && obj.ScanTemporaryStop != null) || (this.m_ScanTemporaryStop != null && obj.ScanTemporaryStop == null))
                {
                    return false;
                }
                if (this.m_ScanTemporaryStop != null && obj.ScanTemporaryStop != null && !obj.ScanTemporaryStop.Equals(this.m_ScanTemporaryStop))
                {
                    return false;
                }
                if ((this.m_ScanComplete == null && obj.ScanComplete != null) || (this.m_ScanComplete != null && obj.ScanComplete == null))
                {
                    return false;
                }
                if (this.m_ScanComplete != null && obj.ScanComplete != null && !obj.ScanComplete.Equals(this.m_ScanComplete))
                {
                    return false;
                }
                if ((this.m_SendStart == null && obj.SendStart != null) || (this.m_SendStart != null && obj.SendStart == null))
                {
                    return false;
                }
                if (this.m_SendStart != null && obj.SendStart != null && !obj.SendStart.Equals(this.m_SendStart))
                {
                    return false;
                }
                if ((this.m_JobComplete == null && obj.JobComplete != null) || (this.m_JobComplete != null && obj.JobComplete == null))
                {
                    return false;
                }
                if (this.m_JobComplete != null && obj.JobComplete != null && !obj.JobComplete.Equals(this.m_JobComplete))
                {
                    return false;
                }
                // Reached only when all six fields matched; as an overload it is not used by code
                // that calls Equals through an object reference.
                return true;
            }
            return false;
        }
        #endregion

        #region Properties
        /// <summary>入力物
        /// アプリ即時プレビュー時に表示する内容を取得および設定します。
        /// </summary>
        [XmlElement("PreviewSetting")]
        public string PreviewSetting
        {
            // XmlSerializer needs both the getter and the setter of a public property to write the
            // element and to read it back.
            get
            {
                return this.m_PreviewSetting;
            }
            set
            {
                // No check is made on the value; any string, empty or null, is stored as given.
                this.m_PreviewSetting = value;
            }
        }

        /// <summary>入力物
        /// スキャン開始時に表示する内容を取得および設定します。
        /// </summary>
        [XmlElement("ScanStart")]
        public string ScanStart
        {
            // With XmlElement and no IsNullable, a null value leaves the element out of the
            // serialized XML, and a missing element leaves the property null after reading.
            get
            {
                return this.m_ScanStart;
            }
            set
            {
                this.m_ScanStart = value;
            }
        }

        /// <summary>入力物
        /// スキャン一時停止時に表示する内容を取得および設定します。
        /// </summary>
        [XmlElement("ScanTemporaryStop")]
        public string ScanTemporaryStop
        {
            get
            {
                return this.m_ScanTemporaryStop;
            }
            set
            {
                this.m_ScanTemporaryStop = value;
            }
        }

        /// <summary>入力物
        /// スキャン終了時に表示する内容を取得および設定します。
        /// </summary>
        [XmlElement("ScanComplete")]
        public string ScanComplete
        {
            get
            {
                return this.m_ScanComplete;
            }
            set
            {
                this.m_ScanComplete = value;
            }
        }

        /// <summary>入力物
        /// 送信ファイル作成開始時に表示する内容を取得および設定します。
        /// </summary>
        [XmlElement("SendStart")]
        public string SendStart
        {
            get
            {
                return this.m_SendStart;
            }
            set
            {
                this.m_SendStart = value;
            }
        }

        /// <summary>入力物
        /// ジョブ終了時の機能選択画面の表示設定を取得および設定します。
        /// </summary>
        [XmlElement("JobComplete")]
        public string JobComplete
        {
            // Unlike the other five, this value sets the function-selection screen shown when the
            // job ends rather than content shown during a scan event, but it is stored, copied and
            // compared the same way.
            get
            {
                return this.m_JobComplete;
            }
            set
            {
                this.m_JobComplete = value;
            }
        }
        #endregion
    }
}
