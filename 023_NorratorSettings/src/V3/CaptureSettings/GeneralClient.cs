/*
 * Turns the scan section of a settings dump into a typed, mutable set of scanner options.
 * Construction resets every field to its default and then parses, so a value that fails to convert
 * keeps its default. Single values are looked up by key within one section. Flags are set by
 * comparing the value to the enabled marker; other values are converted to an integer and then to
 * an enum. The available-option lists arrive as Base64 text holding delimiter-separated integers.
 * Parsing failures are logged rather than thrown, and unlike the DradeVio settings every property
 * here has a public setter.
 */
using Norrator.Log;
using System;
using System.Collections.Generic;

namespace Norrator.Settings.V3.CaptureSettings
{
    public class GeneralClient
    {
        /// <summary>
        /// Set from the section's status key, and true only when the stored value equals the
        /// enabled marker, so any other text reads as false.
        /// </summary>
        private bool mStatus = false;
        /// <summary>
        /// Read with int.Parse, which throws on text that is not an integer. That throw skips every
        /// later setting in the parse, leaving them at their defaults, while Status has already
        /// been set.
        /// </summary>
        private int mIndex = 0;
        /// <summary>
        /// These defaults are repeated in InitializeScanSettingValues, so keep both in step; the
        /// constructor's reset is the starting state the parse builds on.
        /// </summary>
        private ScanTypes mScanType = ScanTypes.Text;
        private ScanSides mScanSide = ScanSides.OneSide;
        private ScanColors mScanColor = ScanColors.BlackWhite;
        private ScanSizes mScanSize = ScanSizes.Auto;
        private ScanResolutions mScanResolution = ScanResolutions.Resolution300;
        /// <summary>
        /// The parse only appends to these lists and relies on the reset having created fresh ones.
        /// Entries keep the order they had in the setting, and duplicates are kept.
        /// </summary>
        private List<ScanTypes> mAvailableScanTypes = new List<ScanTypes>();
        private List<ScanSides> mAvailableScanSides = new List<ScanSides>();
        private List<ScanColors> mAvailableScanColors = new List<ScanColors>();
        private List<ScanResolutions> mAvailableScanResolutions = new List<ScanResolutions>();
        /// <summary>
        /// Lock flags are read the same way as Status, by comparing the stored value to the enabled
        /// marker.
        /// </summary>
        private bool mScanTypeLocked = false;
        private bool mScanSideLocked = false;
        private bool mScanColorLocked = false;
        private bool mScanSizeLocked = false;
        private bool mScanResolutionLocked = false;
        private int mScanPagesMin = 0;
        private int mScanPagesMax = 0;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="settinglines">Output of ligtas.exe using getsetting switch</param>
        public GeneralClient(string[] settinglines)
        {
            // Set enum defaults
            InitializeScanSettingValues();

            // Parse values
            ParseScanSetting(settinglines);
        }

        /// <summary>
        /// Enables the default app
        /// </summary>
        public bool Status { get { return mStatus; } set { mStatus = value; } }

        /// <summary>
        /// Setting index
        /// </summary>
        public int Index { get { return mIndex; } set { mIndex = value; } }

        /// <summary>
        /// Current Scan Type
        /// </summary>
        public ScanTypes ScanType { get { return mScanType; } set { mScanType = value; } }

        /// <summary>
        /// Current Scan Side
        /// </summary>
        public ScanSides ScanSide { get { return mScanSide; } set { mScanSide = value; } }

        /// <summary>
        /// Current Scan Color
        /// </summary>
        public ScanColors ScanColor { get { return mScanColor; } set { mScanColor = value; } }

        /// <summary>
        /// Current Scan Size
        /// </summary>
        public ScanSizes ScanSize { get { return mScanSize; } set { mScanSize = value; } }

        /// <summary>
        /// Current Scan Resolution
        /// </summary>
        public ScanResolutions ScanResolution { get { return mScanResolution; } set { mScanResolution = value; } }

        /// <summary>
        /// Available Scan Types
        /// </summary>
        public List<ScanTypes> AvailableScanTypes { get { return mAvailableScanTypes; } set { mAvailableScanTypes = value; } }

        /// <summary>
        /// Available Scan Sides
        /// </summary>
        public List<ScanSides> AvailableScanSides { get { return mAvailableScanSides; } set { mAvailableScanSides = value; } }

        /// <summary>
        /// Available Scan Colors
        /// </summary>
        public List<ScanColors> AvailableScanColors { get { return mAvailableScanColors; } set { mAvailableScanColors = value; } }

        /// <summary>
        /// Available Scan Resolutions
        /// </summary>
        public List<ScanResolutions> AvailableScanResolutions { get { return mAvailableScanResolutions; } set { mAvailableScanResolutions = value; } }

        /// <summary>
        /// Scan Type Setting Lock
        /// </summary>
        public bool ScanTypeLocked { get { return mScanTypeLocked; } set { mScanTypeLocked = value; } }

        /// <summary>
        /// Scan Side Setting Lock
        /// </summary>
        public bool ScanSideLocked { get { return mScanSideLocked; } set { mScanSideLocked = value; } }

        /// <summary>
        /// Scan Color Setting Lock
        /// </summary>
        public bool ScanColorLocked { get { return mScanColorLocked; } set { mScanColorLocked = value; } }

        /// <summary>
        /// Scan Size Setting Lock
        /// </summary>
        public bool ScanSizeLocked { get { return mScanSizeLocked; } set { mScanSizeLocked = value; } }

        /// <summary>
        /// Scan Resolution Setting Lock
        /// </summary>
        public bool ScanResolutionLocked { get { return mScanResolutionLocked; } set { mScanResolutionLocked = value; } }

        /// <summary>
        /// Minimum range of pages that will be counted depending on the scan
        /// </summary>
        public int ScanPagesMin { get { return mScanPagesMin; } set { mScanPagesMin = value; } }

        /// <summary>
        /// Maximum range of pages that will be counted depending on the scan
        /// </summary>
        public int ScanPagesMax { get { return mScanPagesMax; } set { mScanPagesMax = value; } }

        /// <summary>
        /// List of scan types
        /// </summary>
        public enum ScanTypes
        {
            /// <summary>
            /// Numbering starts at 1, so a zero-initialized ScanTypes matches no named member. The
            /// parse writes the stored integer through without a range check, so values such as 0
            /// or 4 also become unnamed members.
            /// </summary>
            Text = 1,
            Photo = 2,
            TextAndPhoto = 3,
        }

        /// <summary>
        /// List of scan sides
        /// </summary>
        public enum ScanSides
        {
            /// <summary>
            /// Also starts at 1; DradeVio's ScanSides gives the same two options the same numbers
            /// but adds MachineDefault at 0.
            /// </summary>
            OneSide = 1,
            Duplex = 2,
        }

        /// <summary>
        /// List of scan colors
        /// </summary>
        public enum ScanColors
        {
            /// <summary>
            /// Zero-based, so a stored 1 means Grayscale here, while DradeVio's ScanColors reads 1
            /// as BlackWhite and 2 as Grayscale; the same integer means different colors in the two
            /// classes.
            /// </summary>
            BlackWhite = 0,
            Grayscale = 1,
            FullColor = 2,
        }

        /// <summary>
        /// List of scan sizes
        /// </summary>
        public enum ScanSizes
        {
            /// <summary>
            /// Auto shares 0 with DradeVio, but the sizes after it diverge: 3 is A5 here and A4LEF
            /// there.
            /// </summary>
            Auto = 0,
            A3 = 1,
            A4 = 2,
            A5 = 3,
            B4 = 4,
            B5 = 5,
            LETTER = 6,
            LEGAL = 7,
            EXECUTIVE = 8,
            FOLIO = 9,
        }

        /// <summary>
        /// List of scand resolutions
        /// </summary>
        public enum ScanResolutions
        {
            /// <summary>
            /// Zero-based, one step below DradeVio's numbering. A stored 2 gives Resolution300
            /// here, while DradeVio's available-resolution list adds 1 to each entry, turning 2
            /// into its Resolution300, which is 3.
            /// </summary>
            Resolution100 = 0,
            Resolution200 = 1,
            Resolution300 = 2,
            Resolution400 = 3,
            Resolution600 = 4,
        }

        /// <summary>
        /// Default all Scan Enum values
        /// </summary>
        private void InitializeScanSettingValues()
        {
            // Resets every value before parsing, so a key that fails to parse leaves a known
            // default. The lists must be new here because the parse only appends to them.
            mScanType = ScanTypes.Text;
            mScanSide = ScanSides.OneSide;
            mScanColor = ScanColors.BlackWhite;
            mScanSize = ScanSizes.Auto;
            mScanResolution = ScanResolutions.Resolution300;
            mAvailableScanTypes = new List<ScanTypes>();
            mAvailableScanSides = new List<ScanSides>();
            mAvailableScanColors = new List<ScanColors>();
            mAvailableScanResolutions = new List<ScanResolutions>();
            mScanTypeLocked = false;
            mScanSideLocked = false;
            mScanColorLocked = false;
            mScanSizeLocked = false;
            mScanResolutionLocked = false;
            mScanPagesMin = 0;
            mScanPagesMax = 0;
        }

        /// <summary>
        /// Sets Settings by parsings settings from the API
        /// <para>Output of ligtas.exe using getsetting switch</para>
        /// </summary>
        /// <param name="settinglines">Output of ligtas.exe using getsetting switch</param>
        private void ParseScanSetting(string[] settinglines)
        {
            // Holds the section name that every lookup below is scoped to.
            string lsStrSetting = null;
            int li;

            General.Debug("Init: Get the general client scanning settings");

            try
            {
                // SettingSectionFormat wraps the scan settings key into the section name. Each
                // Parse.SerializedValue call below passes this section, a key and the full line
                // array.
                lsStrSetting = string.Format(ConstantValues.SettingSectionFormat, ConstantValues.ScanSettingsKey);
                // A null settinglines throws here, before any value is read, and the outer catch
                // then leaves the whole object at its defaults.
                li = settinglines.Length;
                Log.General.Debug(ConstantValues.SerializedLineKey + li.ToString());

                // Status and Index sit outside the per-field guards below, so a failure in either
                // aborts all later steps.
                mStatus = Parse.SerializedValue(lsStrSetting, ConstantValues.StatusSettingKey, settinglines).Equals(ConstantValues.Enabled);
                mIndex = int.Parse(Parse.SerializedValue(lsStrSetting, ConstantValues.IndexSettingKey, settinglines));

                // Each enum value gets its own try, so one bad entry logs an error and keeps that
                // field's default while the others still parse. Convert.ToInt32 throws on
                // non-numeric or overflowing text. Enum.ToObject does not check membership, so an
                // out-of-range number is stored as an unnamed value.
                try
                {
                    General.Debug("Try: Convert and set ScanType");
                    mScanType = (ScanTypes)Enum.ToObject(typeof(ScanTypes), Convert.ToInt32(Parse.SerializedValue(lsStrSetting, ConstantValues.ScanTypeSettingKey, settinglines)));
                }
                catch (Exception ex)
                {
                    // The catch reads the value again so the offending text appears in the log.
                    General.Error("Cannot convert <" + Parse.SerializedValue(lsStrSetting, ConstantValues.ScanTypeSettingKey, settinglines) + "> to ScanType object: " + ex.Message);
                }

                try
                {
                    General.Debug("Try: Convert and set ScanSide");
                    mScanSide = (ScanSides)Enum.ToObject(typeof(ScanSides), Convert.ToInt32(Parse.SerializedValue(lsStrSetting, ConstantValues.ScanSideSettingKey, settinglines)));
                }
                catch (Exception ex)
                {
                    General.Error("Cannot convert <" + Parse.SerializedValue(lsStrSetting, ConstantValues.ScanSideSettingKey, settinglines) + "> to ScanSide object: " + ex.Message);
                }

                try
                {
                    General.Debug("Try: Convert and set ScanResolution");
                    mScanResolution = (ScanResolutions)Enum.ToObject(typeof(ScanResolutions), Convert.ToInt32(Parse.SerializedValue(lsStrSetting, ConstantValues.ScanResolutionSettingKey, settinglines)));
                }
                catch (Exception ex)
                {
                    General.Error("Cannot convert <" + Parse.SerializedValue(lsStrSetting, ConstantValues.ScanResolutionSettingKey, settinglines) + "> to ScanResolution object: " + ex.Message);
                }

                try
                {
                    General.Debug("Try: Convert and set ScanColor");
                    mScanColor = (ScanColors)Enum.ToObject(typeof(ScanColors), Convert.ToInt32(Parse.SerializedValue(lsStrSetting, ConstantValues.ScanColorSettingKey, settinglines)));
                }
                catch (Exception ex)
                {
                    General.Error("Cannot convert <" + Parse.SerializedValue(lsStrSetting, ConstantValues.ScanColorSettingKey, settinglines) + "> to ScanColor object: " + ex.Message);
                }

                try
                {
                    General.Debug("Try: Convert and set ScanSize");
                    mScanSize = (ScanSizes)Enum.ToObject(typeof(ScanSizes), Convert.ToInt32(Parse.SerializedValue(lsStrSetting, ConstantValues.ScanSizeSettingKey, settinglines)));
                }
                catch (Exception ex)
                {
                    General.Error("Cannot convert <" + Parse.SerializedValue(lsStrSetting, ConstantValues.ScanSizeSettingKey, settinglines) + "> to ScanSize object: " + ex.Message);
                }

                // Lock flags are not guarded individually, so an exception here reaches the outer
                // catch and leaves all three available lists empty.
                General.Debug("Set ScanTypeLocked");
                mScanTypeLocked = Parse.SerializedValue(lsStrSetting, ConstantValues.ScantTypeLockKey, settinglines).Equals(ConstantValues.Enabled);

                General.Debug("Set ScanSideLocked");
                mScanSideLocked = Parse.SerializedValue(lsStrSetting, ConstantValues.ScanSideLockKey, settinglines).Equals(ConstantValues.Enabled);

                General.Debug("Set ScanResolutionLocked");
                mScanResolutionLocked = Parse.SerializedValue(lsStrSetting, ConstantValues.ScanResolutionLockKey, settinglines).Equals(ConstantValues.Enabled);

                General.Debug("Set ScanColorLocked");
                mScanColorLocked = Parse.SerializedValue(lsStrSetting, ConstantValues.ScanColorLockKey, settinglines).Equals(ConstantValues.Enabled);

                General.Debug("Set ScanSizeLocked");
                mScanSizeLocked = Parse.SerializedValue(lsStrSetting, ConstantValues.ScanSizeLockKey, settinglines).Equals(ConstantValues.Enabled);

                // Each list value is Base64 text that is decoded and then split on the setting
                // delimiter. RemoveEmptyEntries drops empty pieces, so an empty decoded string
                // yields no entries and a doubled delimiter adds none. All three values are
                // decoded before any list is filled, so if decoding the types value throws, the
                // colors and resolutions lists stay empty too.
                General.Debug("Parse _AvailableScanColors");
                string[] _AvailableScanColors = Parse.Base64Decode(Parse.SerializedValue(lsStrSetting, ConstantValues.ScanAvailableColorsSettingKey, settinglines)).Split(new string[] { ConstantValues.SettingDelimiter }, StringSplitOptions.RemoveEmptyEntries);

                General.Debug("Parse _AvailableScanResolutions");
                string[] _AvailableScanResolutions = Parse.Base64Decode(Parse.SerializedValue(lsStrSetting, ConstantValues.ScanAvailableResolutionsSettingKey, settinglines)).Split(new string[] { ConstantValues.SettingDelimiter }, StringSplitOptions.RemoveEmptyEntries);

                General.Debug("Parse _ScanAvailableType");
                string[] _ScanAvailableType = Parse.Base64Decode(Parse.SerializedValue(lsStrSetting, ConstantValues.ScanAvailableTypesSettingKey, settinglines)).Split(new string[] { ConstantValues.SettingDelimiter }, StringSplitOptions.RemoveEmptyEntries);

                // Entries are converted one at a time, and a non-numeric piece is logged and
                // skipped while the rest are kept. For example, pieces 0, x and 2 give BlackWhite
                // then FullColor, with x logged.
                foreach (string lsColor in _AvailableScanColors)
                {
                    try
                    {
                        mAvailableScanColors.Add((ScanColors)Enum.ToObject(typeof(ScanColors), Convert.ToInt32(lsColor)));
                    }
                    catch (Exception ex)
                    {
                        General.Error("Cannot convert <" + lsColor + "> to ScanColors object: " + ex.Message);
                    }
                }

                // Values are taken as stored, without DradeVio's +1 offset, so pieces 0 and 4 give
                // Resolution100 and Resolution600.
                foreach (string lsResolution in _AvailableScanResolutions)
                {
                    try
                    {
                        mAvailableScanResolutions.Add((ScanResolutions)Enum.ToObject(typeof(ScanResolutions), Convert.ToInt32(lsResolution)));
                    }
                    catch (Exception ex)
                    {
                        General.Error("Cannot convert <" + lsResolution + "> to ScanResolutions object: " + ex.Message);
                    }
                }

                // Pieces 1 to 3 give named types. A piece of 0 would be stored as an unnamed
                // value, since no check follows the conversion.
                foreach (string lsScanType in _ScanAvailableType)
                {
                    try
                    {
                        mAvailableScanTypes.Add((ScanTypes)Enum.ToObject(typeof(ScanTypes), Convert.ToInt32(lsScanType)));
                    }
                    catch (Exception ex)
                    {

                        General.Error("Cannot convert <" + lsScanType + "> to ScanTypes object: " + ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches any failure not handled per field and logs it. Fields already set keep
                // their parsed values, the rest stay at their defaults, and the constructor still
                // returns normally.
                Log.General.Error("Failed to parse general client settings. " + ex.Message);
            }

            // Sits outside the try, so this end marker is logged whether or not parsing failed.
            General.Debug("End: Get the general client scanning settings");
        }
    }
}
