/*
 * Groups the settings of one scan: an Entry string plus optional file-type, resolution and color
 * settings objects. Clone builds a new ScanSetting, copies Entry's reference and calls Clone on
 * each nested setting that is set, leaving unset ones null. Equals checks the four fields in
 * order, starting with Entry, and stops at the first difference. For each field two nulls match,
 * one null fails, and otherwise the field's own Equals decides.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanSettingNS
{
    /// <summary>
    /// ScanSettingクラス
    /// </summary>
    public class ScanSetting
    {
        /// <summary>
        /// エントリ
        /// </summary>
        private string m_Entry;
        /// <summary>
        /// ファイルタイプ
        /// </summary>
        private FileTypeSetting m_FileTypeSetting;
        /// <summary>
        /// 解像度設定
        /// </summary>
        private ResolutionSetting m_ResolutionSetting;
        /// <summary>
        /// 色領域設定
        /// </summary>
        private ColorSetting m_ColorSetting;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScanSetting()
        {
            // All three nested settings start null, and Entry stays null until assigned, so two
            // new ScanSetting instances are equal.
            this.m_FileTypeSetting = null;
            this.m_ResolutionSetting = null;
            this.m_ColorSetting = null;
        }

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns>クローンインスタンス</returns>
        public ScanSetting Clone()
        {
            // Only nested objects that are set are cloned; a null stays null, so Clone is never
            // called on null.
            ScanSetting instance = new ScanSetting();
            instance.Entry = this.m_Entry;
            if (this.m_FileTypeSetting != null)
            {
                instance.FileTypeSetting = this.m_FileTypeSetting.Clone();
            }
            if (this.m_ResolutionSetting != null)
            {
                instance.ResolutionSetting = this.m_ResolutionSetting.Clone();
            }
            if (this.m_ColorSetting != null)
            {
                instance.ColorSetting = this.m_ColorSetting.Clone();
            }
            return instance;
        }

        /// <summary>
        /// 値比較
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>[true]イコール [false]イコールでない</returns>
        public bool Equals(ScanSetting obj)
        {
            // A null argument is never equal, even to an instance whose fields are all null.
            if (obj == null)
            {
                return false;
            }
            if (this.m_Entry == null && obj.Entry != null ||
                this.m_Entry != null && obj.Entry == null)
            {
                return false;
            }
            // Entry is compared with ordinal, case-sensitive string equality.
            if (this.m_Entry != null && obj.Entry != null &&
                !obj.Entry.Equals(this.m_Entry))
            {
                return false;
            }
            if (this.m_FileTypeSetting == null && obj.FileTypeSetting != null ||
                this.m_FileTypeSetting != null && obj.FileTypeSetting == null)
            {
                return false;
            }
            // FileTypeSetting, ResolutionSetting and ColorSetting are each compared through their
            // own Equals, called on obj's value with this one's value as the argument.
            if (this.m_FileTypeSetting != null && obj.FileTypeSetting != null &&
                !obj.FileTypeSetting.Equals(this.m_FileTypeSetting))
            {
                return false;
            }
            if (this.m_ResolutionSetting == null && obj.ResolutionSetting != null ||
                this.m_ResolutionSetting != null && obj.ResolutionSetting == null)
            {
                return false;
            }
            if (this.m_ResolutionSetting != null && obj.ResolutionSetting != null &&
                !obj.ResolutionSetting.Equals(this.m_ResolutionSetting))
            {
                return false;
            }
            if (this.m_ColorSetting == null && obj.ColorSetting != null ||
                this.m_ColorSetting != null && obj.ColorSetting == null)
            {
                return false;
            }
            if (this.m_ColorSetting != null && obj.ColorSetting != null &&
                !obj.ColorSetting.Equals(this.m_ColorSetting))
            {
                return false;
            }
            // Reached only when all four fields matched.
            return true;
        }

        ///<summary>
        ///Entry
        ///</summary>
        public string Entry
        {
            get { return this.m_Entry; }
            set { this.m_Entry = value; }
        }

        ///<summary>
        ///FileTypeSetting
        ///</summary>
        public FileTypeSetting FileTypeSetting
        {
            // These getters return the stored objects, not copies, so edits made through them
            // change this ScanSetting; use Clone for an independent copy.
            get { return this.m_FileTypeSetting; }
            set { this.m_FileTypeSetting = value; }
        }

        ///<summary>
        ///ResolutionSetting
        ///</summary>
        public ResolutionSetting ResolutionSetting
        {
            get { return this.m_ResolutionSetting; }
            set { this.m_ResolutionSetting = value; }
        }

        ///<summary>
        ///ColorSetting
        ///</summary>
        public ColorSetting ColorSetting
        {
            get { return this.m_ColorSetting; }
            set { this.m_ColorSetting = value; }
        }
    }
}
