/*
 * Turns the CaptureSettingSolvimex lines of a V3 template into typed scan defaults, lock flags and
 * lists of allowed values. The constructor first loads fixed defaults, then parses the given lines
 * over them, so any value that is missing or cannot be converted keeps its default. Each value is
 * looked up by key under the one section tag through Util.GetValue, numeric codes become members
 * of the nested enums, and list settings are split on the pipe sign. After construction every
 * field is exposed through a plain read-write property with no further checks.
 */
using System;
using System.Collections.Generic;

namespace Norrator.Settings.V3.CaptureSettings
{
    /// <summary>
    /// Solvimex capture settings of a V3 template (section CaptureSettingSolvimex), read like the Samsung ones.
    /// </summary>
    public class Solvimex
    {
        // Default values
        #region Standard variables

        bool _status;
        /// <summary>
        /// Defaults from InitDefaults are Text, Auto, BlackWhite, Auto and Resolution300;
        /// InitFromArray replaces each one only when the template gives text that converts to an
        /// integer.
        /// </summary>
        ScanTypes _type;
        ScanSides _side;
        ScanColors _color;
        ScanSizes _size;
        ScanResolutions _resolution;

        /// <summary>
        /// Filled only from the pipe-separated Available keys and starting empty, so an absent or
        /// empty key leaves an empty list. Sizes have no such list.
        /// </summary>
        List<ScanTypes> _supportedTypes = new List<ScanTypes>();
        List<ScanSides> _supportedSides = new List<ScanSides>();
        List<ScanColors> _supportedColors = new List<ScanColors>();
        List<ScanResolutions> _supportedResolutions = new List<ScanResolutions>();

        /// <summary>
        /// Lock flags start false and become true only when the template stores exactly "1".
        /// </summary>
        bool _typeLocked;
        bool _sideLocked;
        bool _colorLocked;
        bool _resolutionLocked;
        bool _sizeLocked;

        /// <summary>
        /// Page limits start at 0 and are not read from the template lines, so they change only
        /// through ScanPagesMin and ScanPagesMax.
        /// </summary>
        int _numPagesMin;
        int _numPagesMax;
        #endregion

        #region Constructor
        /// <summary>
        /// InitDefaults must run before InitFromArray, because the parser overwrites only the
        /// fields it can convert and relies on the defaults for the rest.
        /// </summary>
        public Solvimex(string[] settinglines)
        {
            InitDefaults();
            InitFromArray(settinglines);
        }
        #endregion

        #region Properties

        // Enable/disable Solvimex scan
        public bool Status
        {
            get { return _status; }
            set { _status = value; }
        }

        // Default scan type
        public ScanTypes ScanType
        {
            get { return _type; }
            set { _type = value; }
        }

        // Default scan side
        public ScanSides ScanSide
        {
            get { return _side; }
            set { _side = value; }
        }

        // Default scan color mode
        public ScanColors ScanColor
        {
            get { return _color; }
            set { _color = value; }
        }

        // Defualt scan size
        public ScanSizes ScanSize
        {
            get { return _size; }
            set { _size = value; }
        }

        // Default scan resolution
        public ScanResolutions ScanResolution
        {
            get { return _resolution; }
            set { _resolution = value; }
        }

        // Supported scan types
        public List<ScanTypes> AvailableScanTypes
        {
            // The getter hands out the live list, so a caller adding to it changes this object;
            // the setter replaces the list reference.
            get { return _supportedTypes; }
            set { _supportedTypes = value; }
        }

        // Supported scan sides
        public List<ScanSides> AvailableScanSides
        {            
            get { return _supportedSides; }
            set { _supportedSides = value; }
        }

        // Supported color modes
        public List<ScanColors> AvailableScanColors
        {
            get { return _supportedColors; }
            set { _supportedColors = value; }
        }

        // List of supported scan resolutions
        public List<ScanResolutions> AvailableScanResolutions
        {
            get { return _supportedResolutions; }
            set { _supportedResolutions = value; }
        }

        public bool ScanTypeLocked
        {
            get { return _typeLocked; }
            set { _typeLocked = value; }
        }

        public bool ScanSideLocked
        {
            get { return _sideLocked; }
            set { _sideLocked = value; }
        }

        public bool ScanColorLocked
        {
            get { return _colorLocked; }
            set { _colorLocked = value; }
        }

        public bool ScanSizeLocked
        {
            get { return _sizeLocked; }
            set { _sizeLocked = value; }
        }

        public bool ScanResolutionLocked
        {
            get { return _resolutionLocked; }
            set { _resolutionLocked = value; }
        }

        // Minimum number of pages for multipage jobs
        public int ScanPagesMin
        {
            get { return _numPagesMin; }
            set { _numPagesMin = value; }
        }

        // Maximum number of pages for multipage jobs
        public int ScanPagesMax
        {
            get { return _numPagesMax; }
            set { _numPagesMax = value; }
        }
        #endregion

        // Supporting classes/functions
        #region Enumerators

        // Available scan types
        public enum ScanTypes
        {
            /// <summary>
            /// Codes start at 1, so template value 1 is Auto and 4 is Photo; 0 is not a named
            /// member.
            /// </summary>
            Auto = 1,
            Text,
            Printed,
            Photo
        }

        // Available scan sides
        public enum ScanSides
        {
            /// <summary>
            /// Also 1-based: 2 is Platen and 4 is ADFDuplex.
            /// </summary>
            Auto = 1,
            Platen,
            ADF,
            ADFDuplex
        }

        // Available color options
        public enum ScanColors
        {
            /// <summary>
            /// Zero-based: template value 0 is BlackWhite and 3 is FullColor.
            /// </summary>
            BlackWhite,
            Grayscale4,
            Grayscale8,
            FullColor
        }

        // Available scan sizes
        public enum ScanSizes
        {
            /// <summary>
            /// Zero-based: 0 is Auto, 2 is A4 and 7 is LEGAL.
            /// </summary>
            Auto,
            A3,
            A4,
            A5,
            B4,
            B5,
            LETTER,
            LEGAL
        }

        // Available scan resolutions
        public enum ScanResolutions
        {
            /// <summary>
            /// Template values are indexes, not dots per inch: 3 gives Resolution300 and 5 gives
            /// Resolution600.
            /// </summary>
            Resolution100,
            Resolution150,
            Resolution200,
            Resolution300,
            Resolution400,
            Resolution600
        }
        #endregion

        #region Support Functions

        /// <summary>
        /// Resets every field, including fresh empty lists, so the object holds usable values
        /// before any template line is read.
        /// </summary>
        void InitDefaults()
        {
            _type = ScanTypes.Text;
            _side = ScanSides.Auto;
            _color = ScanColors.BlackWhite;
            _size = ScanSizes.Auto;
            _resolution = ScanResolutions.Resolution300;
            _supportedTypes = new List<ScanTypes>();
            _supportedSides = new List<ScanSides>();
            _supportedColors = new List<ScanColors>();
            _supportedResolutions = new List<ScanResolutions>();
            _typeLocked = false;
            _sideLocked = false;
            _colorLocked = false;
            _sizeLocked = false;
            _resolutionLocked = false;
            _numPagesMin = 0;
            _numPagesMax = 0;
        }

        /// <summary>
        /// Reads every key under the same section tag from the raw lines. Each scalar enum setting
        /// sits in its own try block, so one bad value is logged and that field keeps its default.
        /// The outer try catches anything else, such as a.Length on a null array. Parsing then
        /// stops at the failing step, and later fields stay at their defaults.
        /// </summary>
        void InitFromArray(string[] a)
        {
            Log.General.Debug("CaptureSetting.InitFromArray()");
            string tagName;
            int i;

            // Ini values
            try
            {
                tagName = string.Format("{0}", "CaptureSettingSolvimex");
                i = a.Length;

                Log.General.Debug("CaptureSetting.InitFromArray() - " + i);

                #region Standard Settings
                Log.General.Debug("CaptureSetting.InitFromArray().Status");
                // Only the exact text "1" enables the scan; "0", "true" or anything else gives
                // false. This line has no inner try, so an exception here ends parsing and every
                // later field keeps its default.
                _status = (Util.GetValue(tagName, "Status", a).Equals("1"));

                #region scantype
                try
                {
                    Log.General.Debug("CaptureSetting.InitFromArray().ScanType");
                    // Convert.ToInt32 throws on text that is not numeric or that overflows, which
                    // leaves the default Text in place. Enum.ToObject accepts any integer, so a
                    // number outside 1 to 4 is stored as an unnamed ScanTypes value without an
                    // error.
                    _type = (ScanTypes)Enum.ToObject(typeof(ScanTypes), Convert.ToInt32(Util.GetValue(tagName, "ScanType", a)));
                }
                catch (Exception ex)
                {
                    // The raw value is read again for the message; the second placeholder receives
                    // the exception text.
                    Log.General.Error(string.Format("Unsupported setting for scan type, read (\"{0}\") - falling back to (\"{1}\")", Util.GetValue(tagName, "ScanType", a), ex.Message));
                }
                #endregion

                #region side
                try
                {
                    Log.General.Debug("CaptureSetting.InitFromArray().ScanSize");
                    _side = (ScanSides)Enum.ToObject(typeof(ScanSides), Convert.ToInt32(Util.GetValue(tagName, "ScanSide", a)));
                }
                catch (Exception ex)
                {
                    Log.General.Error(string.Format("Unsupported setting for scan size, read (\"{0}\") - falling back to (\"{1}\")", Util.GetValue(tagName, "ScanSide", a), ex.Message));
                }
                #endregion
                #region resolution
                try
                {
                    Log.General.Debug("CaptureSetting.InitFromArray().ScanResolution");
                    // Example: the value "3" becomes Resolution300, because this enum is indexed
                    // from 0.
                    _resolution = (ScanResolutions)Enum.ToObject(typeof(ScanResolutions), Convert.ToInt32(Util.GetValue(tagName, "ScanResolution", a)));
                }
                catch (Exception ex)
                {
                    Log.General.Error(string.Format("Unsupported setting for scan resolution, read (\"{0}\") - falling back to (\"{1}\")", Util.GetValue(tagName, "ScanResolution", a), ex.Message));
                }
                #endregion
                #region color
                try
                {
                    Log.General.Debug("CaptureSetting.InitFromArray().ScanColor");
                    _color = (ScanColors)Enum.ToObject(typeof(ScanColors), Convert.ToInt32(Util.GetValue(tagName, "ScanColor", a)));
                }
                catch (Exception ex)
                {
                    Log.General.Error(string.Format("Unsupported setting for scan color, read (\"{0}\") - falling back to (\"{1}\")", Util.GetValue(tagName, "ScanColor", a), ex.Message));
                }
                #endregion
                #region size
                try
                {
                    Log.General.Debug("CaptureSetting.InitFromArray().ScanSide");
                    _size = (ScanSizes)Enum.ToObject(typeof(ScanSizes), Convert.ToInt32(Util.GetValue(tagName, "ScanSize", a)));
                }
                catch (Exception ex)
                {
                    Log.General.Error(string.Format("Unsupported setting for scan size, read (\"{0}\") - falling back to (\"{1}\")", Util.GetValue(tagName, "ScanSize", a), ex.Message));
                }
                #endregion
                #endregion

                #region Locking Settings
                Log.General.Debug("CaptureSetting.InitFromArray().ScanTypeLocked");
                // Each lock flag is read under its own key and is set only by an exact "1".
                _typeLocked = Util.GetValue(tagName, "ScanTypeLocked", a).Equals("1");

                Log.General.Debug("CaptureSetting.InitFromArray().ScanSideLocked");
                _sideLocked = Util.GetValue(tagName, "ScanSideLocked", a).Equals("1");

                Log.General.Debug("CaptureSetting.InitFromArray().ScanColorLocked");
                _resolutionLocked = Util.GetValue(tagName, "ScanResolutionLocked", a).Equals("1");

                Log.General.Debug("CaptureSetting.InitFromArray().ScanSizeLocked");
                _colorLocked = Util.GetValue(tagName, "ScanColorLocked", a).Equals("1");

                Log.General.Debug("CaptureSetting.InitFromArray().ScanResolutionLocked");
                _sizeLocked = Util.GetValue(tagName, "ScanSizeLocked", a).Equals("1");
                #endregion

                #region Advanced Settings

                #region ScanSizes
                Log.General.Debug("CaptureSetting.InitFromArray().ScanSizes");
                // Each list value goes through Util.RemoveSpaces and is split on "|" with empty
                // entries dropped, so "2||3" yields "2" and "3", and text with nothing between the
                // pipes yields an empty array.
                string[] supportedColors = Util.RemoveSpaces(Util.GetValue(tagName, "AvailableScanColors", a)).Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
                Log.General.Debug("CaptureSetting.InitFromArray().AvailableScanColors");
                string[] supportedResolutions = Util.RemoveSpaces(Util.GetValue(tagName, "AvailableScanResolutions", a)).Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
                Log.General.Debug("CaptureSetting.InitFromArray().AvailableScanResolutions");
                string[] supportedTypes = Util.RemoveSpaces(Util.GetValue(tagName, "AvailableScanTypes", a)).Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
                Log.General.Debug("CaptureSetting.InitFromArray().AvailableScanTypes");
                string[] supportedSides = Util.RemoveSpaces(Util.GetValue(tagName, "AvailableScanSides", a)).Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);

                // Entries are converted one at a time. An entry that is not numeric is logged and
                // skipped while the rest are still added, and duplicates are kept in their order.
                // Example: "0|3" gives BlackWhite and FullColor.
                foreach (string sc in supportedColors)
                {
                    try
                    {
                        _supportedColors.Add((ScanColors)Enum.ToObject(typeof(ScanColors), Convert.ToInt32(sc)));
                    }
                    catch (Exception ex)
                    {
                        Log.General.Error(string.Format("Unsupported setting for supported color type, read (\"{0}\") - falling back to (\"{1}\")", sc, ex.Message));
                    }
                }

                // Resolution entries are enum indexes: "2|3|5" gives Resolution200, Resolution300
                // and Resolution600.
                foreach (string sr in supportedResolutions)
                {
                    try
                    {
                        _supportedResolutions.Add((ScanResolutions)Enum.ToObject(typeof(ScanResolutions), Convert.ToInt32(sr)));
                    }
                    catch (Exception ex)
                    {
                        Log.General.Error(string.Format("Unsupported setting for supported resolution, read (\"{0}\") - falling back to (\"{1}\")", sr, ex.Message));
                    }
                }

                // Type entries are 1-based, so "1|2" gives Auto and Text.
                foreach (string st in supportedTypes)
                {
                    try
                    {
                        _supportedTypes.Add((ScanTypes)Enum.ToObject(typeof(ScanTypes), Convert.ToInt32(st)));
                    }
                    catch (Exception ex)
                    {
                        Log.General.Error(string.Format("Unsupported setting for supported type, read (\"{0}\") - falling back to (\"{1}\")", st, ex.Message));
                    }
                }

                // Side entries are 1-based: "3|4" gives ADF and ADFDuplex.
                foreach (string ss in supportedSides)
                {
                    try
                    {
                        _supportedSides.Add((ScanSides)Enum.ToObject(typeof(ScanSides), Convert.ToInt32(ss)));
                    }
                    catch (Exception ex)
                    {
                        Log.General.Error(string.Format("Unsupported setting for supported size, read (\"{0}\") - falling back to (\"{1}\")", ss, ex.Message));
                    }
                }
                #endregion

                #endregion
            }
            catch (Exception ex)
            {
                // Only the message is logged and nothing is rethrown, so the constructor still
                // completes. Fields parsed before the failure keep their new values, and the rest
                // keep the values from InitDefaults.
                Log.General.Error("CaptureSetting initialisation failed - " + ex.Message);
            }

            // Reached on both the normal and the failed path, since the outer catch does not
            // rethrow.
            Log.General.Debug("CaptureSetting.InitFromArray() - Done");
        }
        #endregion
    }
}
