/*
 * Carries per-stage display settings for a scan job: preview, scan start, temporary stop, scan
 * completion, send-file creation start and the screen shown at job end. Each value is a string
 * stored and returned unchanged. Every property carries an explicit XmlElement name, so the XML
 * element names stay fixed even if a property is renamed.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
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

        #region Properties
        /// <summary>入力物
        /// アプリ即時プレビュー時に表示する内容を取得および設定します。
        /// </summary>
        [XmlElement("PreviewSetting")]
        public string PreviewSetting
        {
            // Null until assigned. The constructor sets nothing, so an unset stage stays null
            // rather than empty.
            get
            {
                return this.m_PreviewSetting;
            }
            set
            {
                this.m_PreviewSetting = value;
            }
        }

        /// <summary>入力物
        /// スキャン開始時に表示する内容を取得および設定します。
        /// </summary>
        [XmlElement("ScanStart")]
        public string ScanStart
        {
            // No check ties this value to the others; each stage can be set or left null on its
            // own.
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
            // The element name passed to XmlElement must match what the exchanged XML uses;
            // changing that string, not the property name, changes the XML format.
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
            // Stored verbatim, with no trimming or validation of the text.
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
            // Shares its element name with PullPrintEventSetting.JobComplete, but the two are
            // separate fields in separate classes and are set independently.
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
