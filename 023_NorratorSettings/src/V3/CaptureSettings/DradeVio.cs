using Norrator.Log;
using System;
using System.Collections.Generic;

namespace Norrator.Settings.V3.CaptureSettings
{
    /// <summary>
    /// Holds the capture settings of the DradeVio section. This uses its own enums, whose
    /// numbering differs from GeneralClient's. A value from one class must not be cast directly to
    /// the other's enum.
    /// </summary>
    public class DradeVio
    {
        /// <summary>
        /// Only Status has a setter. Everything else is read-only after construction.
        /// </summary>
        private bool mStatus = false;
        private ScanColors mScanColor = ScanColors.Auto;
        private ScanSizes mScanSize = ScanSizes.Auto;
        private ScanResolutions mScanResolution = ScanResolutions.Resolution300;
        private ScanSides mScanSide = ScanSides.MachineDefault;
        private List<ScanColors> mScanColorsAvailable = new List<ScanColors>();
        private List<ScanResolutions> mScanResolutionsAvailable = new List<ScanResolutions>();
        private bool mScanColorLock = false;
        private bool mScanSizeLock = false;
        private bool mScanResolutionLock = false;
        private bool mScanSideLock = false;
        private int mScanPagesMin = 0;
        private int mScanPagesMax = 0;
        private bool mSeparateScan = false;
        private bool mSeparateScanLock = false;
        private bool mInterlock = false;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="settinglines">Output of ligtas.exe using getsetting switch</param>
        public DradeVio(string[] settinglines)
        {
            // Sets scan setting values to default
            InitializeScanSettingValues();

            // Parses default settings
            ParseScanSetting(settinglines);
        }

        /// <summary>
        /// Enables the default app
        /// </summary>
        public bool Status { get { return mStatus; } set { mStatus = value; } }

        /// <summary>
        /// Current Scan Color
        /// </summary>
        public ScanColors ScanColor { get { return mScanColor; } }

        /// <summary>
        /// Current Scan Size
        /// </summary>
        public ScanSizes ScanSize { get { return mScanSize; } }

        /// <summary>
        /// Current Scan Resolution
        /// </summary>
        public ScanResolutions ScanResolution { get { return mScanResolution; } }

        /// <summary>
        /// Current Scan Side
        /// </summary>
        public ScanSides ScanSide { get { return mScanSide; } }

        /// <summary>
        /// Available Scan Color
        /// </summary>
        public List<ScanColors> ScanColorsAvailable { get { return mScanColorsAvailable; } }

        /// <summary>
        /// Available Scan Resolution
        /// </summary>
        public List<ScanResolutions> ScanResolutionsAvailable { get { return mScanResolutionsAvailable; } }

        /// <summary>
        /// Scan Color Setting Lock
        /// </summary>
        public bool ScanColorLock { get { return mScanColorLock; } }

        /// <summary>
        /// Scan Size Setting Lock
        /// </summary>
        public bool ScanSizeLock { get { return mScanSizeLock; } }

        /// <summary>
        /// Scan Resolution Setting Lock
        /// </summary>
        public bool ScanResolutionLock { get { return mScanResolutionLock; } }

        /// <summary>
        /// Scan Side Setting Lock
        /// </summary>
        public bool ScanSideLock { get { return mScanSideLock; } }

        /// <summary>
        /// Minimum range of pages that will be counted depending on the scan
        /// </summary>
        public int ScanPagesMin { get { return mScanPagesMin; } }

        /// <summary>
        /// Maximum range of pages that will be counted depending on the scan
        /// </summary>
        public int ScanPagesMax { get { return mScanPagesMax; } }

        /// <summary>
        /// Allows us to put continuous scans into one document
        /// </summary>
        public bool SeparateScan { get { return mSeparateScan; } }

        /// <summary>
        /// Separate Scan Station Setting Lock
        /// </summary>
        public bool SeparateScanLock { get { return mSeparateScanLock; } }

        /// <summary>
        /// Interlock setting, order agnostic
        /// </summary>
        public bool Interlock { get { return mInterlock; } }

        /// <summary>
        /// List of scand colors
        /// </summary>
        public enum ScanColors
        {
            /// <summary>
            /// Value ignored
            /// </summary>
            Auto = 0,
            /// <summary>
            /// In this document, light and dark portions of the image are clearly distinguishable. Cast shadows and the like are reproduced as them.
            /// </summary>
            BlackWhite = 1,
            /// <summary>
            /// This is a mode that is between 'BlackWhite' and 'MonoColor', color image are reproduced as the 256 levels of shading.
            /// </summary>
            Grayscale = 2,
            /// <summary>
            /// Added only when a number is cast. The available-colour switch below never produces
            /// BiColor or MonoColor.
            /// </summary>
            BiColor = 3,
            /// <summary>
            /// Value ignored
            /// </summary>
            MonoColor = 4,
            /// <summary>
            /// Reproducing a color original document.
            /// </summary>
            Colors = 5,
        }

        /// <summary>
        /// List of scan sizes
        /// <para>If there is scarcity of ScanSize acquisition method
        ///  <para> - a7k,a7l,b6,b7k,4x6,8x10,5x7 Not supported ,</para>
        ///  <para> - Auto Paper Select Not supported, </para>
        ///  <para> - Auto Paper Select(Inch) It is not supported</para>
        /// </para>
        /// </summary>
        public enum ScanSizes
        {
            Auto = 0,
            A3SEF = 1,   // A3 short grained
            A4SEF = 2,   // A4 short grained
            A4LEF = 3,   // A4 long grained
            A5SEF = 4,   // A5 short grained
            A5LEF = 5,   // A5 long grained
            A6SEF = 6,   // A6 short grained
        }

        /// <summary>
        /// List of scand resolutions
        /// </summary>
        public enum ScanResolutions
        {
            MachineDefault = 0,
            Resolution100 = 1,
            Resolution200 = 2,
            Resolution300 = 3,
            Resolution400 = 4,
            Resolution600 = 5,
        }

        /// <summary>
        /// List of scan sides
        /// </summary>
        public enum ScanSides
        {
            MachineDefault = 0,
            OneSide = 1,
            Duplex = 2,
        }

        /// <summary>
        /// Default all Scan Enum values
        /// </summary>
        private void InitializeScanSettingValues()
        {
            mScanColor = ScanColors.Auto;
            mScanSize = ScanSizes.Auto;
            mScanResolution = ScanResolutions.Resolution300;
            mScanSide = ScanSides.MachineDefault;
            mScanColorsAvailable = new List<ScanColors>();
            mScanResolutionsAvailable = new List<ScanResolutions>();
            mScanColorLock = false;
            mScanSizeLock = false;
            mScanResolutionLock = false;
            mScanSideLock = false;
            mScanPagesMin = 0;
            mScanPagesMax = 0;
            mSeparateScan = false;
            mSeparateScanLock = false;
            mInterlock = false;
        }

        /// <summary>
        /// Sets Settings by parsings settings from the API
        /// <para>Output of ligtas.exe using getsetting switch</para>
        /// </summary>
        /// <param name="settinglines">Output of ligtas.exe using getsetting switch</param>
        private void ParseScanSetting(string[] settinglines)
        {
            string lsStrSetting = null;
            int li;

            try
            {
                General.Debug("Init: Get the general client scanning settings");
                lsStrSetting = string.Format(ConstantValues.SettingSectionFormat, ConstantValues.DradeVioSettingsKey);
                li = settinglines.Length;
                Log.General.Debug(ConstantValues.SerializedLineKey + li.ToString());

                mStatus = Parse.SerializedValue(lsStrSetting, ConstantValues.StatusSettingKey, settinglines).Equals(ConstantValues.Enabled);
                General.Debug("Set ScanColor");
                // Enum.ToObject accepts any Int32, so an undefined number is stored without an
                // error. Non-numeric text throws and aborts the rest of the parse.
                mScanColor = (ScanColors)Enum.ToObject(typeof(ScanColors), Convert.ToInt32(Parse.SerializedValue(lsStrSetting, ConstantValues.ScanColorSettingKey, settinglines)));
                General.Debug("Set ScanSize");
                mScanSize = (ScanSizes)Enum.ToObject(typeof(ScanSizes), Convert.ToInt32(Parse.SerializedValue(lsStrSetting, ConstantValues.ScanSizeSettingKey, settinglines)));
                General.Debug("Set ScanResolution");
                mScanResolution = (ScanResolutions)Enum.ToObject(typeof(ScanResolutions), Convert.ToInt32(Parse.SerializedValue(lsStrSetting, ConstantValues.ScanResolutionSettingKey, settinglines)));
                General.Debug("Set ScanSide");
                mScanSide = (ScanSides)Enum.ToObject(typeof(ScanSides), Convert.ToInt32(Parse.SerializedValue(lsStrSetting, ConstantValues.ScanSideSettingKey, settinglines)));
                General.Debug("Set ScanColorLock");
                mScanColorLock = Parse.SerializedValue(lsStrSetting, ConstantValues.ScanColorLockKey, settinglines).Equals(ConstantValues.Enabled);
                General.Debug("Set ScanSizeLock");
                mScanSizeLock = Parse.SerializedValue(lsStrSetting, ConstantValues.ScanSizeLockKey, settinglines).Equals(ConstantValues.Enabled);
                General.Debug("Set ScanResolutionLock");
                mScanResolutionLock = Parse.SerializedValue(lsStrSetting, ConstantValues.ScanResolutionLockKey, settinglines).Equals(ConstantValues.Enabled);
                General.Debug("Set ScanSideLock");
                mScanSideLock = Parse.SerializedValue(lsStrSetting, ConstantValues.ScanSideLockKey, settinglines).Equals(ConstantValues.Enabled);
                General.Debug("Set ScanPagesMin");
                // Convert.ToInt32 on a string throws on non-numeric text, which skips all settings
                // after this one.
                mScanPagesMin = Convert.ToInt32(Parse.SerializedValue(lsStrSetting, ConstantValues.ScanPagesMinSettingKey, settinglines));
                General.Debug("Set ScanPagesMax");
                mScanPagesMax = Convert.ToInt32(Parse.SerializedValue(lsStrSetting, ConstantValues.ScanPagesMaxSettingKey, settinglines));
                General.Debug("Set SeparateScan");
                mSeparateScan = Parse.SerializedValue(lsStrSetting, ConstantValues.SeparateScanSettingKey, settinglines).Equals(ConstantValues.Enabled);
                General.Debug("Set SeparateScanLock");
                mSeparateScanLock = Parse.SerializedValue(lsStrSetting, ConstantValues.SeperateScanLockKey, settinglines).Equals(ConstantValues.Enabled);
                General.Debug("Set Interlock");

                // Interlock is the only single value with its own catch. A failure while reading
                // it is logged at debug level and leaves the value false, and parsing continues
                // with the available lists.
                try
                {
                    mInterlock = Parse.SerializedValue(lsStrSetting, ConstantValues.InterlockSettingKey, settinglines).Equals(ConstantValues.Enabled);
                }
                catch
                {
                    Log.General.Debug("Warning: No settings found for Interlock in sharedsettings.ini");
                }

                General.Debug("Parse ScanColorsAvailable");
                string[] ScanColorsAvailable = Parse.Base64Decode(Parse.SerializedValue(lsStrSetting, ConstantValues.ScanAvailableColorsSettingKey, settinglines)).Split(new string[] { ConstantValues.SettingDelimiter }, StringSplitOptions.RemoveEmptyEntries);

                General.Debug("Parse ScanResolutionsAvailable");
                string[] ScanResolutionsAvailable = Parse.Base64Decode(Parse.SerializedValue(lsStrSetting, ConstantValues.ScanAvailableResolutionsSettingKey, settinglines)).Split(new string[] { ConstantValues.SettingDelimiter }, StringSplitOptions.RemoveEmptyEntries);

                // Entries are matched against fixed string constants; a switch needs compile-time
                // constants. Text that matches none of the three cases is ignored without logging.
                // Repeated entries add repeated members.
                foreach (string lsColor in ScanColorsAvailable)
                {
                    switch (lsColor)
                    {
                        case ConstantValues.ColorBlackWhiteRandomScanColor:
                            mScanColorsAvailable.Add(ScanColors.BlackWhite);
                            break;
                        // Matching the Enabled constant is what adds Grayscale, so this case
                        // depends on that constant's text.
                        case ConstantValues.Enabled:
                            mScanColorsAvailable.Add(ScanColors.Grayscale);
                            break;
                        case ConstantValues.ColorsRandomPaperScanColor:
                            mScanColorsAvailable.Add(ScanColors.Colors);
                            break;
                    }
                }

                foreach (string lsResolution in ScanResolutionsAvailable)
                {
                    // The stored entries are zero-based, and this enum reserves 0 for
                    // MachineDefault, hence the +1. A stored "2" becomes 3, which is
                    // Resolution300. A non-numeric entry throws, leaves the list partly filled and
                    // ends the parse in the outer catch.
                    mScanResolutionsAvailable.Add((ScanResolutions)Enum.ToObject(typeof(ScanResolutions), (Convert.ToInt32(lsResolution) + 1)));
                }
            }
            catch (Exception ex)
            {
                Log.General.Error("Failed to parse DradeVio settings. " + ex.Message);
            }

            General.Debug("End: Get the general client scanning settings");
        }
    }
}
