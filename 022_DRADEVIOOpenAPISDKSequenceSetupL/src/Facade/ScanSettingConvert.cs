/*
 * Converts scan settings between two shapes. The panel-side ScanSetting uses booleans for enabled,
 * visible, editable and selectable items; the setup-side ScanSetting element encodes the same
 * choices as numeric strings. Each public ToScanSetting overload converts the whole setting and
 * delegates file type, resolution and color to private helpers, one per section and direction.
 * Within each direction the helpers follow one pattern: Visible and AllowEdit map to a single
 * Protect code, the selectable flags map to a list of codes in a fixed order, and Default maps to
 * Value. Sections that are null on the input are not converted.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanSettingNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings;
using ScanSetting = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanSettingNS.ScanSetting;
using PanelScanSetting = DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings.ScanSetting;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Holds no state: every member is static, and the class is visible only inside this assembly.
    /// </summary>
    internal class ScanSettingConvert
    {
        #region メソッド

        /// <summary>
        /// スキャン設定の機能仕様を生成します。
        /// </summary>
        /// <param name="source">表示仕様</param>
        /// <exception cref="System.ArgumentNullException">sourceがnullである場合の例外です。</exception>
        public static ScanSetting ToScanSetting(PanelScanSetting source)
        {
            // Both public overloads reject a null setting with ArgumentNullException naming
            // source.
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }

            ScanSetting scanSetting = new ScanSetting();
            // Entry is always written from Enabled, whereas the reverse overload reads Entry only
            // when it is present.
            scanSetting.Entry = OAPConvert.ONOFF(source.Enabled);

            // A null section in the panel setting is simply not converted, leaving that part of
            // the element as the new ScanSetting has it.
            if (source.FileType != null)
            {
                scanSetting.FileTypeSetting = ToFileTypeSetting(source.FileType);
            }

            if (source.Resolution != null)
            {
                scanSetting.ResolutionSetting = ToResolutionSetting(source.Resolution);
            }

            if (source.Color != null)
            {
                scanSetting.ColorSetting = ToColorSetting(source.Color);
            }

            return scanSetting;
        }

        /// <summary>
        /// スキャン設定の表示仕様を生成します。
        /// </summary>
        /// <param name="source">機能仕様</param>
        /// <exception cref="System.ArgumentNullException">sourceがnullである場合の例外です。</exception>
        public static PanelScanSetting ToScanSetting(ScanSetting source)
        {
            // Each call builds a fresh panel setting, so the result shares no section objects with
            // the element.
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }

            PanelScanSetting scanSetting = new PanelScanSetting();

            // Without Entry, Enabled keeps the value the new panel setting starts with.
            if (source.Entry != null)
            {
                scanSetting.Enabled = OAPConvert.ONOFF(source.Entry);
            }

            // Each element section is converted only when present; a missing one leaves the panel
            // section as constructed.
            if (source.FileTypeSetting != null)
            {
                scanSetting.FileType = ToScanFileTypeSetting(source.FileTypeSetting);
            }

            if (source.ResolutionSetting != null)
            {
                scanSetting.Resolution = ToScanResolutionSetting(source.ResolutionSetting);
            }

            if (source.ColorSetting != null)
            {
                scanSetting.Color = ToScanColoSetting(source.ColorSetting);
            }

            return scanSetting;
        }

        /// <summary>
        /// ファイル種類の機能仕様を生成します。
        /// </summary>
        /// <param name="source">ファイル種類</param>
        /// <exception cref="System.ArgumentNullException">sourceがnullである場合の例外です。</exception>
        private static FileTypeSetting ToFileTypeSetting(ScanFileTypeSetting source)
        {
            // The helpers repeat the null check, so they hold their contract even when called
            // without the guard in the public method.
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }

            FileTypeSetting fileTypeSetting = new FileTypeSetting();
            // Visibility decides the whole shape of the section. A hidden item gets only the
            // NotShown code and no selection list; a visible one gets a Protect code from
            // AllowEdit and a list of the selectable file types.
            if (source.Visible)
            {
                if (source.AllowEdit)
                {
                    // Editable maps to ProtectableWithUserAuthority and read-only to
                    // ProtectableRegardlessUserAuthority; NotProtectable is never produced in this
                    // direction, though the reverse direction accepts it.
                    fileTypeSetting.Protect = ((int)ProtectSetting.ProtectableWithUserAuthority).ToString();
                }
                else
                {
                    fileTypeSetting.Protect = ((int)ProtectSetting.ProtectableRegardlessUserAuthority).ToString();
                }

                // The list is created even if no type is selected, so a visible section with no
                // selectable flags yields an empty list.
                fileTypeSetting.FileTypeSelectionItem = new FileTypeSelectionItem();
                fileTypeSetting.FileTypeSelectionItem.FileTypeList = new FileTypeList();

                // Codes are added in this fixed order, regardless of how the flags were set. For
                // example, Jpeg and Tiff selected gives the JPEG code followed by the TIFF code,
                // each as the decimal string of its enum value.
                if (source.Selectable.CompactPdf)
                {
                    fileTypeSetting.FileTypeSelectionItem.FileTypeList.Add(((int)ScanFileType.CompactPDF).ToString());
                }

                if (source.Selectable.Jpeg)
                {
                    fileTypeSetting.FileTypeSelectionItem.FileTypeList.Add(((int)ScanFileType.JPEG).ToString());
                }

                if (source.Selectable.Pdf)
                {
                    fileTypeSetting.FileTypeSelectionItem.FileTypeList.Add(((int)ScanFileType.PDF).ToString());
                }

                if (source.Selectable.Tiff)
                {
                    fileTypeSetting.FileTypeSelectionItem.FileTypeList.Add(((int)ScanFileType.TIFF).ToString());
                }

                if (source.Selectable.PPTX)
                {
                    fileTypeSetting.FileTypeSelectionItem.FileTypeList.Add(((int)ScanFileType.PPTX).ToString());
                }

                if (source.Selectable.Docx)
                {
                    fileTypeSetting.FileTypeSelectionItem.FileTypeList.Add(((int)ScanFileType.DOCX).ToString());
                }

                if (source.Selectable.Xlsx)
                {
                    fileTypeSetting.FileTypeSelectionItem.FileTypeList.Add(((int)ScanFileType.XLSX).ToString());
                }
            }
            else
            {
                fileTypeSetting.Protect = ((int)ProtectSetting.NotShown).ToString();
            }

            // The default is written in every case, hidden sections included, as the enum's
            // integer value in text; it is not checked against the selectable list.
            fileTypeSetting.Value = ((int)source.Default).ToString();

            return fileTypeSetting;
        }

        /// <summary>
        /// 解像度の機能仕様を生成します。
        /// </summary>
        /// <param name="source">解像度</param>
        /// <exception cref="System.ArgumentNullException">sourceがnullである場合の例外です。</exception>
        private static ResolutionSetting ToResolutionSetting(ScanResolutionSetting source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }

            ResolutionSetting resolutionSetting = new ResolutionSetting();
            // Same mapping as the file type section: hidden means NotShown with no list, and
            // visible means a Protect code from AllowEdit plus a list of the selected resolutions.
            if (source.Visible)
            {
                if (source.AllowEdit)
                {
                    resolutionSetting.Protect = ((int)ProtectSetting.ProtectableWithUserAuthority).ToString();
                }
                else
                {
                    resolutionSetting.Protect = ((int)ProtectSetting.ProtectableRegardlessUserAuthority).ToString();
                }

                resolutionSetting.ResolutionSelectionItem = new ResolutionSelectionItem();
                resolutionSetting.ResolutionSelectionItem.ResolutionList = new ResolutionList();

                // Resolutions are listed from 200x100 up to 600x600 in this order, one code per
                // flag that is set.
                if (source.Selectable.Dpi200x100)
                {
                    resolutionSetting.ResolutionSelectionItem.ResolutionList.Add(((int)ScanResolutionType.Resolution200x100).ToString());
                }

                if (source.Selectable.Dpi200x200)
                {
                    resolutionSetting.ResolutionSelectionItem.ResolutionList.Add(((int)ScanResolutionType.Resolution200x200).ToString());
                }

                if (source.Selectable.Dpi300x300)
                {
                    resolutionSetting.ResolutionSelectionItem.ResolutionList.Add(((int)ScanResolutionType.Resolution300x300).ToString());
                }

                if (source.Selectable.Dpi400x400)
                {
                    resolutionSetting.ResolutionSelectionItem.ResolutionList.Add(((int)ScanResolutionType.Resolution400x400).ToString());
                }

                if (source.Selectable.Dpi600x600)
                {
                    resolutionSetting.ResolutionSelectionItem.ResolutionList.Add(((int)ScanResolutionType.Resolution600x600).ToString());
                }
            }
            else
            {
                resolutionSetting.Protect = ((int)ProtectSetting.NotShown).ToString();
            }

            // Written even when the section is hidden, just like the file type default.
            resolutionSetting.Value = ((int)source.Default).ToString();

            return resolutionSetting;
        }

        /// <summary>
        /// カラーの機能仕様を生成します。
        /// </summary>
        /// <param name="source">カラー</param>
        /// <exception cref="System.ArgumentNullException">sourceがnullである場合の例外です。</exception>
        private static ColorSetting ToColorSetting(ScanColorSetting source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }

            ColorSetting colorSetting = new ColorSetting();
            // Color follows the same Protect and list rules as the other two sections.
            if (source.Visible)
            {
                if (source.AllowEdit)
                {
                    colorSetting.Protect = ((int)ProtectSetting.ProtectableWithUserAuthority).ToString();
                }
                else
                {
                    colorSetting.Protect = ((int)ProtectSetting.ProtectableRegardlessUserAuthority).ToString();
                }

                colorSetting.ColorSelectionItem = new ColorSelectionItem();
                colorSetting.ColorSelectionItem.ColorModeList = new ColorModeList();

                // Color modes are listed as full color, black, bi-color, gray scale, mono color,
                // auto color, an order that differs from the case order in the reverse helper.
                // Since each code sets only its own flag on reading, the order makes no difference
                // there.
                if (source.Selectable.FullColor)
                {
                    colorSetting.ColorSelectionItem.ColorModeList.Add(((int)ScanColorType.FullColor).ToString());
                }

                if (source.Selectable.Black)
                {
                    colorSetting.ColorSelectionItem.ColorModeList.Add(((int)ScanColorType.Black).ToString());
                }

                if (source.Selectable.BiColor)
                {
                    colorSetting.ColorSelectionItem.ColorModeList.Add(((int)ScanColorType.BiColor).ToString());
                }

                if (source.Selectable.GrayScale)
                {
                    colorSetting.ColorSelectionItem.ColorModeList.Add(((int)ScanColorType.GrayScale).ToString());
                }

                if (source.Selectable.MonoColor)
                {
                    colorSetting.ColorSelectionItem.ColorModeList.Add(((int)ScanColorType.MonoColor).ToString());
                }

                if (source.Selectable.AutoColor)
                {
                    colorSetting.ColorSelectionItem.ColorModeList.Add(((int)ScanColorType.AutoColor).ToString());
                }
            }
            else
            {
                colorSetting.Protect = ((int)ProtectSetting.NotShown).ToString();
            }

            // Like the other defaults, the color default is written whether or not the section is
            // shown.
            colorSetting.Value = ((int)source.Default).ToString();

            return colorSetting;
        }

        /// <summary>
        /// ファイル種類の表示仕様を生成します。
        /// </summary>
        /// <param name="source">ファイル種類</param>
        /// <exception cref="System.ArgumentNullException">sourceがnullである場合の例外です。</exception>
        private static ScanFileTypeSetting ToScanFileTypeSetting(FileTypeSetting source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }

            ScanFileTypeSetting scanFileTypeSetting = new ScanFileTypeSetting();
            // All selectable flags are cleared first, so only the codes actually present in the
            // element's list end up true, whatever the panel object's constructor sets.
            scanFileTypeSetting.Selectable.CompactPdf = false;
            scanFileTypeSetting.Selectable.Pdf = false;
            scanFileTypeSetting.Selectable.Jpeg = false;
            scanFileTypeSetting.Selectable.Tiff = false;
            scanFileTypeSetting.Selectable.PPTX = false;
            scanFileTypeSetting.Selectable.Docx = false;
            scanFileTypeSetting.Selectable.Xlsx = false;
            // Protect must be an integer string: int.Parse throws ArgumentNullException for null
            // and FormatException for other non-numeric text.
            int protect = int.Parse(source.Protect);
            switch ((ProtectSetting)protect)
            {
                // The four Protect codes fold into two booleans, so NotProtectable and
                // ProtectableRegardlessUserAuthority both become visible and read-only. Converting
                // back then yields ProtectableRegardlessUserAuthority, so NotProtectable does not
                // survive a round trip. A code matching no case leaves Visible and AllowEdit as
                // constructed.
                case ProtectSetting.NotShown:
                    scanFileTypeSetting.AllowEdit = false;
                    scanFileTypeSetting.Visible = false;
                    break;
                case ProtectSetting.ProtectableRegardlessUserAuthority:
                case ProtectSetting.NotProtectable:
                    scanFileTypeSetting.AllowEdit = false;
                    scanFileTypeSetting.Visible = true;
                    break;
                case ProtectSetting.ProtectableWithUserAuthority:
                    scanFileTypeSetting.AllowEdit = true;
                    scanFileTypeSetting.Visible = true;
                    break;
            }

            // Value is optional; when it is missing, Default keeps its constructed value. The cast
            // does not check the number, so an integer outside the enum is kept as it is.
            if (source.Value != null)
            {
                scanFileTypeSetting.Default = (ScanFileType)int.Parse(source.Value);
            }

            // The list is read only when the selection item, the list and a size other than the
            // string 0 are all present; otherwise every selectable flag stays false.
            if (source.FileTypeSelectionItem != null 
                && source.FileTypeSelectionItem.FileTypeList != null
                && source.FileTypeSelectionItem.FileTypeList.ArraySize != "0")
            {
                foreach (var item in source.FileTypeSelectionItem.FileTypeList.FileType)
                {
                    // Each entry sets one flag. Duplicate codes are harmless and codes matching no
                    // case are ignored, while non-integer text throws FormatException.
                    switch ((ScanFileType)int.Parse(item))
                    {
                        case ScanFileType.JPEG:
                            scanFileTypeSetting.Selectable.Jpeg = true;
                            break;
                        case ScanFileType.CompactPDF:
                            scanFileTypeSetting.Selectable.CompactPdf = true;
                            break;
                        case ScanFileType.PDF:
                            scanFileTypeSetting.Selectable.Pdf = true;
                            break;
                        case ScanFileType.TIFF:
                            scanFileTypeSetting.Selectable.Tiff = true;
                            break;
                        case ScanFileType.PPTX:
                            scanFileTypeSetting.Selectable.PPTX = true;
                            break;
                        case ScanFileType.DOCX:
                            scanFileTypeSetting.Selectable.Docx = true;
                            break;
                        case ScanFileType.XLSX:
                            scanFileTypeSetting.Selectable.Xlsx = true;
                            break;
                    }
                }
            }

            // Every selectable flag in the result has been set explicitly: true for listed codes,
            // false for the rest.
            return scanFileTypeSetting;
        }

        /// <summary>
        /// 解像度の表示仕様を生成します。
        /// </summary>
        /// <param name="source">解像度</param>
        /// <exception cref="System.ArgumentNullException">sourceがnullである場合の例外です。</exception>
        private static ScanResolutionSetting ToScanResolutionSetting(ResolutionSetting source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }

            ScanResolutionSetting scanResolutionSetting = new ScanResolutionSetting();
            // Cleared for the same reason as the file type flags: only listed resolutions may end
            // up selectable.
            scanResolutionSetting.Selectable.Dpi200x100 = false;
            scanResolutionSetting.Selectable.Dpi200x200 = false;
            scanResolutionSetting.Selectable.Dpi300x300 = false;
            scanResolutionSetting.Selectable.Dpi400x400 = false;
            scanResolutionSetting.Selectable.Dpi600x600 = false;
            // Parsed and mapped exactly as in the file type helper, with the same loss of
            // NotProtectable on a round trip.
            int protect = int.Parse(source.Protect);
            switch ((ProtectSetting)protect)
            {
                case ProtectSetting.NotShown:
                    scanResolutionSetting.AllowEdit = false;
                    scanResolutionSetting.Visible = false;
                    break;
                case ProtectSetting.ProtectableRegardlessUserAuthority:
                case ProtectSetting.NotProtectable:
                    scanResolutionSetting.AllowEdit = false;
                    scanResolutionSetting.Visible = true;
                    break;
                case ProtectSetting.ProtectableWithUserAuthority:
                    scanResolutionSetting.AllowEdit = true;
                    scanResolutionSetting.Visible = true;
                    break;
            }

            // As with file types, a missing Value leaves the constructed default in place.
            if (source.Value != null)
            {
                scanResolutionSetting.Default = (ScanResolutionType)int.Parse(source.Value);
            }

            // Example: a list of two entries holding the 300x300 and 600x600 codes sets Dpi300x300
            // and Dpi600x600 and leaves the other three false.
            if (source.ResolutionSelectionItem != null
                && source.ResolutionSelectionItem.ResolutionList != null
                && source.ResolutionSelectionItem.ResolutionList.ArraySize != "0")
            {
                foreach (var item in source.ResolutionSelectionItem.ResolutionList.Resolution)
                {
                    switch ((ScanResolutionType)int.Parse(item))
                    {
                        case ScanResolutionType.Resolution200x100:
                            scanResolutionSetting.Selectable.Dpi200x100 = true;
                            break;
                        case ScanResolutionType.Resolution200x200:
                            scanResolutionSetting.Selectable.Dpi200x200 = true;
                            break;
                        case ScanResolutionType.Resolution300x300:
                            scanResolutionSetting.Selectable.Dpi300x300 = true;
                            break;
                        case ScanResolutionType.Resolution400x400:
                            scanResolutionSetting.Selectable.Dpi400x400 = true;
                            break;
                        case ScanResolutionType.Resolution600x600:
                            scanResolutionSetting.Selectable.Dpi600x600 = true;
                            break;
                    }
                }
            }

            return scanResolutionSetting;
        }

        /// <summary>
        /// カラーの表示仕様を生成します。
        /// </summary>
        /// <param name="source">カラー</param>
        /// <exception cref="System.ArgumentNullException">sourceがnullである場合の例外です。</exception>
        private static ScanColorSetting ToScanColoSetting(ColorSetting source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }

            ScanColorSetting scanColorSetting = new ScanColorSetting();
            // All six color flags start cleared, so the element's list alone decides which ones
            // are selectable.
            scanColorSetting.Selectable.Black = false;
            scanColorSetting.Selectable.BiColor = false;
            scanColorSetting.Selectable.FullColor = false;
            scanColorSetting.Selectable.GrayScale = false;
            scanColorSetting.Selectable.MonoColor = false;
            scanColorSetting.Selectable.AutoColor = false;
            // Same Protect handling as the other two reverse helpers, including leaving both
            // booleans untouched for an unmatched code.
            int protect = int.Parse(source.Protect);
            switch ((ProtectSetting)protect)
            {
                case ProtectSetting.NotShown:
                    scanColorSetting.AllowEdit = false;
                    scanColorSetting.Visible = false;
                    break;
                case ProtectSetting.ProtectableRegardlessUserAuthority:
                case ProtectSetting.NotProtectable:
                    scanColorSetting.AllowEdit = false;
                    scanColorSetting.Visible = true;
                    break;
                case ProtectSetting.ProtectableWithUserAuthority:
                    scanColorSetting.AllowEdit = true;
                    scanColorSetting.Visible = true;
                    break;
            }

            if (source.Value != null)
            {
                scanColorSetting.Default = (ScanColorType)int.Parse(source.Value);
            }

            // The same three presence checks guard the color list; an absent or zero-size list
            // leaves every color unselectable.
            if (source.ColorSelectionItem != null
                && source.ColorSelectionItem.ColorModeList != null
                && source.ColorSelectionItem.ColorModeList.ArraySize != "0")
            {
                foreach (var item in source.ColorSelectionItem.ColorModeList.ColorMode)
                {
                    // Unknown color codes are skipped, while entries that are not integers throw
                    // FormatException.
                    switch ((ScanColorType)int.Parse(item))
                    {
                        case ScanColorType.Black:
                            scanColorSetting.Selectable.Black = true;
                            break;
                        case ScanColorType.GrayScale:
                            scanColorSetting.Selectable.GrayScale = true;
                            break;
                        case ScanColorType.BiColor:
                            scanColorSetting.Selectable.BiColor = true;
                            break;
                        case ScanColorType.MonoColor:
                            scanColorSetting.Selectable.MonoColor = true;
                            break;
                        case ScanColorType.FullColor:
                            scanColorSetting.Selectable.FullColor = true;
                            break;
                        case ScanColorType.AutoColor:
                            scanColorSetting.Selectable.AutoColor = true;
                            break;
                    }
                }
            }

            return scanColorSetting;
        }

        #endregion
    }
}
