/*
 * Models the scanner colour-mode setting and converts it to and from
 * Common.ScanSettingNS.ColorSetting. A protection level is held as two flags, AllowEdit and
 * Visible, alongside a list of selectable colour modes, one of them marked selected. Parse turns
 * the numeric Protect code into the flags and, when a mode list is present, adds one ScanColorItem
 * per listed code, marking the entry equal to Value. ToColorSetting turns the flags back into a
 * Protect code and writes the mode list and Value only for the unprotected case.
 * ScanColorItemCollection is the typed CollectionBase wrapper that holds the list.
 */
using System;
using System.Collections.Generic;


using DRADEVIO.OpenAPISDK.CommonLibrary;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// カラー設定を扱うクラスです。
    /// </summary>
    public class ScanColorSetting
    {
        private bool m_AllowEdit;

        private bool m_Visible;

        private ScanColorItemCollection m_SelectableItems;

        /// <summary>
        /// <see cref="ScanColorSetting"/> クラスのインスタンスを生成します。
        /// </summary>
        public ScanColorSetting()
        {
            // Both true means a new instance serializes as unprotected and writes its mode list.
            m_AllowEdit = true;
            m_Visible = true;
            m_SelectableItems = new ScanColorItemCollection();
        }

        /// <summary>
        /// 引き数で指定したオブジェクト情報を現在のオブジェクトに反映します。
        /// </summary>
        /// <param name="source"><see cref="Common.ScanSettingNS.ColorSetting"/>オブジェクト。</param>
        public void Parse(Common.ScanSettingNS.ColorSetting source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            ScanColorItem item;

            // Mapping: DEVICE means hidden and read-only, SERVER or AUTHENTICATION mean visible
            // and read-only, and UNPROTECT means visible and editable. Any other number leaves
            // both flags unchanged; a null or non-numeric Protect throws.
            switch (Int32.Parse(source.Protect))
            {
                case (Int32)Protect.DEVICE:
                    m_AllowEdit = false;
                    m_Visible = false;
                    break;
                case (Int32)Protect.SERVER:
                case (Int32)Protect.AUTHENTICATION:
                    m_AllowEdit = false;
                    m_Visible = true;
                    break;
                case (Int32)Protect.UNPROTECT:
                    m_AllowEdit = true;
                    m_Visible = true;
                    break;
            }

            // ArraySize is compared as the string "0", so a list declared empty is skipped; items
            // are added to the existing collection without clearing it.
            if (source.ColorSelectionItem != null && source.ColorSelectionItem.ColorModeList != null &&
                source.ColorSelectionItem.ColorModeList.ArraySize != "0")
            {
                foreach (String SingleValue in source.ColorSelectionItem.ColorModeList.ColorMode)
                {
                    item = new ScanColorItem();
                    // A code matching none of the six cases leaves item.Type at whatever
                    // ScanColorItem sets by default, and the item is still added.
                    switch (Int32.Parse(SingleValue))
                    {
                        case (Int32)Common.ScanSettingNS.ColorMode.BLACK: item.Type = ScanColorType.Black; break;
                        case (Int32)Common.ScanSettingNS.ColorMode.GREYSCALE: item.Type = ScanColorType.Grayscale; break;
                        case (Int32)Common.ScanSettingNS.ColorMode.BICOLOR: item.Type = ScanColorType.BiColor; break;
                        case (Int32)Common.ScanSettingNS.ColorMode.MONOCOLOR: item.Type = ScanColorType.MonoColor; break;
                        case (Int32)Common.ScanSettingNS.ColorMode.FULLCOLOR: item.Type = ScanColorType.FullColor; break;
                        case (Int32)Common.ScanSettingNS.ColorMode.AUTOSELECT: item.Type = ScanColorType.AutoColor; break;
                    }

                    // Selection uses exact string equality with source.Value, so "3" and "03"
                    // would not match; if Value appears more than once, every matching entry is
                    // marked selected.
                    if (SingleValue == source.Value)
                    {
                        item.Selected = true;
                    }

                    m_SelectableItems.Add(item);
                }
            }
        }

        /// <summary>
        /// 現在のオブジェクト情報を<see cref="Common.ScanSettingNS.ColorSetting"/>クラスに変換します。
        /// </summary>
        /// <returns><see cref="Common.ScanSettingNS.ColorSetting"/>オブジェクト。</returns>
        public Common.ScanSettingNS.ColorSetting ToColorSetting()
        {
            Common.ScanSettingNS.ColorSetting result = new Common.ScanSettingNS.ColorSetting();

            // Hidden always yields DEVICE whatever AllowEdit says; visible yields UNPROTECT or
            // SERVER. An AUTHENTICATION code read by Parse therefore comes back out as SERVER.
            if (m_Visible)
            {
                if (m_AllowEdit)
                {
                    result.Protect = ((Int32)Protect.UNPROTECT).ToString();
                }
                else
                {
                    result.Protect = ((Int32)Protect.SERVER).ToString();
                }
            }
            else
            {
                result.Protect = ((Int32)Protect.DEVICE).ToString();
            }

            // Only the unprotected case writes the list and Value; for SERVER or DEVICE both stay
            // unset, even if items were parsed earlier.
            if (result.Protect.Equals(((Int32)Protect.UNPROTECT).ToString()))
            {
                result.ColorSelectionItem = new Common.ScanSettingNS.ColorSelectionItem();
                result.ColorSelectionItem.ColorModeList = new Common.ScanSettingNS.ColorModeList();

                foreach (ScanColorItem item in m_SelectableItems)
                {
                    // Writes each item's ScanColorType as its integer value, while Parse maps
                    // incoming codes through Common ColorMode values case by case.
                    result.ColorSelectionItem.ColorModeList.Add(((Int32)item.Type).ToString());

                    if (item.Selected)
                    {
                        // If several items are selected the last one wins; if none is, Value stays
                        // unset.
                        result.Value = ((Int32)item.Type).ToString();
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// 読/書ができるかどうかを示す値を接得または設定します。
        /// </summary>
        /// <value>可否。</value>
        public bool AllowEdit
        {
            get
            {
                return m_AllowEdit;
            }
            set
            {
                this.m_AllowEdit = value;
            }
        }

        /// <summary>
        /// この<see cref="ScanColorSetting" />が表示するかどうかを示す値を取得または設定します。
        /// </summary>
        /// <value>表示するかどうか。</value>
        public bool Visible
        {
            get
            {
                return m_Visible;
            }
            set
            {
                this.m_Visible = value;
            }
        }

        /// <summary>
        /// カラー設定アイテムのリストを取得または設定します。
        /// </summary>
        /// <value>カラー設定のリスト。</value>
        public ScanColorItemCollection SelectableItems
        {
            get
            {
                return m_SelectableItems;
            }
            set
            {
                this.m_SelectableItems = value;
            }
        }
    }

    /// <summary>
    /// カラー設定項目のコレクションクラスです。
    /// </summary>
    public class ScanColorItemCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// <see cref="ScanColorItemCollection"/> クラスのインスタンスを生成します。
        /// </summary>
        public ScanColorItemCollection()
            : base()
        {
        }

        /// <summary>
        /// <see cref="ScanColorItemCollection"/>にご指定のオブジェクトを追加します。
        /// </summary>
        /// <param name="value">追加したいオブジェクト。</param>
        /// <returns>追加しているアイテムの順、コレクションの先頭は０です。</returns>
        public Int32 Add(ScanColorItem value)
        {
            // List.Add returns the new item's zero-based position, e.g. 0 for the first item
            // added.
            return this.List.Add(value);
        }

        /// <summary>
        /// <see cref="ScanColorItemCollection"/>から引き数で指定したオブジェクトを取得します。
        /// </summary>
        /// <param name="index"> <see cref="ScanColorItem"/>の順、コレクションの先頭は０です。</param>
        /// <returns><see cref="ScanColorItem"/>オブジェクト。</returns>
        public ScanColorItem this[Int32 index]
        {
            get
            {
                // The cast back to ScanColorItem holds because Add accepts only that type; an
                // index outside the list throws ArgumentOutOfRangeException.
                return (ScanColorItem)this.List[index];
            }
        }
    }
}
