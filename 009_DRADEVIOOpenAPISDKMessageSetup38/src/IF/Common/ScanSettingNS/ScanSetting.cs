/*
 * Groups the scan settings of one entry: an entry string plus the file type, resolution and color
 * settings, each following the value, protect and selection-item layout. Nothing here links the
 * three; each sub-setting is optional, starts null and is replaced whole by its setter, so callers
 * must check for null at every step when walking down to, for example,
 * ResolutionSetting.ResolutionSelectionItem.ResolutionList.Resolution.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanSettingNS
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
            // All three sub-settings start null and Entry stays null too, so a new ScanSetting
            // describes nothing until its properties are filled.
            this.m_FileTypeSetting = null;
            this.m_ResolutionSetting = null;
            this.m_ColorSetting = null;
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
