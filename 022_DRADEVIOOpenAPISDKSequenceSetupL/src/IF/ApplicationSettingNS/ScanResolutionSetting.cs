/*
 * Converts a scan resolution setting between its stored form, where protection and resolutions are
 * numeric strings, and an editable model made of two flags and a list of selectable resolutions.
 * Parse reads the stored form into the flags and the collection, and ToResolutionSetting writes
 * them back, so both methods depend on the same protection and resolution codes. Parse appends to
 * the collection and ToResolutionSetting reads it, and it can also be reached or replaced through
 * SelectableItems.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// スキャン解像度の設定
    /// </summary>
    public class ScanResolutionSetting
    {
        /// <summary>
        /// 編集許可
        /// </summary>
        private Boolean m_AllowEdit;

        /// <summary>
        /// 表示設定
        /// </summary>
        private Boolean m_Visible;

        /// <summary>
        /// 表示可能な解像度
        /// </summary>
        private ScanResolutionItemCollection m_SelectableItems;

        /// <summary>
        /// A new instance is editable and visible with an empty list, which ToResolutionSetting
        /// turns into protection code 4 with an empty resolution list.
        /// </summary>
        public ScanResolutionSetting()
        {
            this.m_AllowEdit = true;
            this.m_Visible = true;
            this.m_SelectableItems = new ScanResolutionItemCollection();
        }

        /// <summary>
        /// 解析処理
        /// </summary>
        /// <param name="source">解析対象</param>
        public void Parse(SequenceSetupLibrary.IF.Common.ScanSettingNS.ResolutionSetting source)
        {
            if (null == source) { throw new SDKLibraryArgumentNullException("source"); }

            // int.Parse throws on a null or non-numeric Protect. Codes outside 1 to 4 match no
            // case and leave both flags at their current values.
            int sProtect = int.Parse(source.Protect);
            switch (sProtect)
            {
                case 1:
                    this.m_AllowEdit = false;
                    this.m_Visible = false;
                    break;
                // Codes 2 and 3 both mean shown but locked; ToResolutionSetting writes that state
                // back as 2.
                case 2:
                case 3:
                    this.m_AllowEdit = false;
                    this.m_Visible = true;
                    break;
                case 4:
                    this.m_AllowEdit = true;
                    this.m_Visible = true;
                    break;
            }

            // ArraySize is compared as text, so only the exact string "0" skips the list; a null
            // ResolutionSelectionItem or ResolutionList also skips it.
            if (source.ResolutionSelectionItem != null
                && source.ResolutionSelectionItem.ResolutionList != null
                && source.ResolutionSelectionItem.ResolutionList.ArraySize != "0")
            {
                // Items are added after any already in the collection; nothing is cleared first.
                foreach (string res in source.ResolutionSelectionItem.ResolutionList.Resolution)
                {
                    ScanResolutionItem item = new ScanResolutionItem();

                    // A code outside 1 to 5 leaves Type at whatever ScanResolutionItem gives it by
                    // default, and the item is still added.
                    switch (int.Parse(res))
                    {
                        case 1: item.Type = ScanResolutionType.dpi200x100; break;
                        case 2: item.Type = ScanResolutionType.dpi200x200; break;
                        case 3: item.Type = ScanResolutionType.dpi300x300; break;
                        case 4: item.Type = ScanResolutionType.dpi400x400; break;
                        case 5: item.Type = ScanResolutionType.dpi600x600; break;
                    }

                    // Selection is a plain string match against Value, so "3" marks the dpi300x300
                    // item while "03" would mark none.
                    if (res == source.Value)
                    {
                        item.Selected = true;
                    }

                    this.m_SelectableItems.Add(item);
                }
            }
        }

        /// <summary>
        /// ResolutionSetting型に変換
        /// </summary>
        /// <returns>ResolutionSetting</returns>
        public SequenceSetupLibrary.IF.Common.ScanSettingNS.ResolutionSetting ToResolutionSetting()
        {
            SequenceSetupLibrary.IF.Common.ScanSettingNS.ResolutionSetting item = new SequenceSetupLibrary.IF.Common.ScanSettingNS.ResolutionSetting();

            if (this.m_Visible)
            {
                if (this.m_AllowEdit)
                {
                    item.Protect = ((int)4).ToString();
                }
                else
                {
                    item.Protect = ((int)2).ToString();
                }
            }
            else
            {
                item.Protect = ((int)1).ToString();
            }

            // The resolution list and Value are written only for the visible and editable state;
            // for codes 1 and 2 both are left unset.
            if (item.Protect.Equals(((int)4).ToString()))
            {
                item.ResolutionSelectionItem = new SequenceSetupLibrary.IF.Common.ScanSettingNS.ResolutionSelectionItem();
                item.ResolutionSelectionItem.ResolutionList = new SequenceSetupLibrary.IF.Common.ScanSettingNS.ResolutionList();
                foreach (ScanResolutionItem selected in this.m_SelectableItems)
                {
                    // Each item writes its enum value as a string, and when several items are
                    // selected the last one ends up in Value.
                    item.ResolutionSelectionItem.ResolutionList.Add(((int)selected.Type).ToString());
                    if (selected.Selected)
                    {
                        item.Value = ((int)selected.Type).ToString();
                    }
                }
            }

            return item;

        }

        #region Public Property
        /// <summary>
        /// 編集許可プロパティ
        /// </summary>
        public Boolean AllowEdit
        {
            get { return this.m_AllowEdit; }
            set { this.m_AllowEdit = value; }
        }

        /// <summary>
        /// 表示設定プロパティ
        /// </summary>
        public Boolean Visible
        {
            get { return this.m_Visible; }
            set { this.m_Visible = value; }
        }

        /// <summary>
        /// 表示可能な解像度プロパティ
        /// </summary>
        public ScanResolutionItemCollection SelectableItems
        {
            get { return this.m_SelectableItems; }
            // Replacing the collection also replaces what Parse appends to and what
            // ToResolutionSetting reads.
            set { this.m_SelectableItems = value; }
        }
        #endregion
    }
}
