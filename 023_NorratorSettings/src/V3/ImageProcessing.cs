/*
 * Loads one image-filter configuration from raw settings lines under the fixed section
 * "Global_Filters_Filter0_". Most filters come as a flag plus an integer order value. The
 * registration-mark fields hold three points, a mark size and a reference resolution. Every public
 * field is assigned in one try block, in roughly alphabetical key order. The first failed integer
 * conversion is logged and leaves that field and all later ones at their defaults, and the
 * constructor still returns normally.
 */
using System;

namespace Norrator.Settings.V3
{
    public class ImageProcessing
    {
        #region Instance variables

        public bool Status;
        public bool TempProcessing;
        public bool Binary;
        public int BinaryMethod;
        public bool DeleteBorders;
        public bool DeletePages;
        public bool DeleteWhiteSpaces;
        public bool Rotate;
        public bool Deskew;
        public bool Despeckle;
        public bool Smooth;
        public bool Dot;
        public bool HolePunch;
        public bool IText;
        public bool Line;
        /// <summary>
        /// Line2 has its own flag but no order field of its own.
        /// </summary>
        public bool Line2;
        public bool RegistrationMarks;
        public bool DeletePageNoisy;
        public int DeletePagesAccuracy;
        public bool DynamicThreshold;
        /// <summary>
        /// Each filter's position comes from its own ...Order key of the same name. Nothing here
        /// checks that the orders are distinct or within any range.
        /// </summary>
        public int BinaryOrder;
        public int DeleteBordersOrder;
        public int DeletePagesOrder;
        public int DeleteWhiteSpacesOrder;
        public int RotateOrder;
        public int DeskewOrder;
        public int DespeckleOrder;
        public int SmoothOrder;
        public int DotOrder;
        public int HolePunchOrder;
        public int ITextOrder;
        public int LineOrder;
        public int RegMarkOrder;
        public int BROrder;
        public int CONOrder;
        public int COLOrder;
        public int DynamicThresholdOrder;
        /// <summary>
        /// The three mark points are stored as separate X and Y pairs, while width, height and
        /// reference resolution are single values.
        /// </summary>
        public int RegistrationMarkX1;
        public int RegistrationMarkY1;
        public int RegistrationMarkX2;
        public int RegistrationMarkY2;
        public int RegistrationMarkX3;
        public int RegistrationMarkY3;
        public int RegistrationMarkW;
        public int RegistrationMarkH;
        public bool RegistrationMarkAutoRotate;
        public bool RegistrationMarkAutoScale;
        public int RegistrationMarkRefResolution;

        #endregion

        #region Constructor

        public ImageProcessing(string[] settinglines)
        {
            Initialize();
            Initialize(settinglines);
        }

        #endregion

        #region Supporting methods

        private void Initialize()
        {
        }

        private void Initialize(string[] settinglines)
        {
            string prefix = "";
            int lineCount = 0;

            Norrator.Log.General.Debug("Norvatec: in default ImageProcessing instance constructor");

            try
            {
                // Formatting the constant 0 always produces "Global_Filters_Filter0_". Only keys
                // under that section are read, whatever other filter blocks the lines contain.
                string section = string.Format("Global_Filters_Filter{0}_", 0);

                prefix = section;
                lineCount = settinglines.Length;
                Norrator.Log.General.Debug("Norvatec: " + lineCount.ToString());

                // Each flag is true only for the exact text "True".
                Binary = IniFile.ReadForStateString(prefix, "Binary", settinglines).Equals("True");
                // BinaryMethod is the first integer read. If it fails, every field except Binary
                // is left at its default.
                BinaryMethod = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "BinaryMethod", settinglines));
                BinaryOrder = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "BinaryOrder", settinglines));
                BROrder = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "BROrder", settinglines));
                COLOrder = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "COLOrder", settinglines));
                CONOrder = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "CONOrder", settinglines));
                // This key is spelled "Deleteborders" with a lower-case b, unlike the field and
                // its order key. Whether that still matches depends on how
                // IniFile.ReadForStateString compares keys.
                DeleteBorders = IniFile.ReadForStateString(prefix, "Deleteborders", settinglines).Equals("True");
                DeleteBordersOrder = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "DeleteBordersOrder", settinglines));
                DeletePageNoisy = IniFile.ReadForStateString(prefix, "DeletePageNoisy", settinglines).Equals("True");
                DeletePages = IniFile.ReadForStateString(prefix, "DeletePages", settinglines).Equals("True");
                DeletePagesAccuracy = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "DeletePagesAccuracy", settinglines));
                DeletePagesOrder = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "DeletePagesOrder", settinglines));
                DeleteWhiteSpaces = IniFile.ReadForStateString(prefix, "DeleteWhiteSpaces", settinglines).Equals("True");
                DeleteWhiteSpacesOrder = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "DeleteWhiteSpacesOrder", settinglines));
                Deskew = IniFile.ReadForStateString(prefix, "Deskew", settinglines).Equals("True");
                // Likewise, "DeSkewOrder" differs in case from the DeskewOrder field name.
                DeskewOrder = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "DeSkewOrder", settinglines));
                Despeckle = IniFile.ReadForStateString(prefix, "Despeckle", settinglines).Equals("True");
                DespeckleOrder = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "DespeckleOrder", settinglines));
                Dot = IniFile.ReadForStateString(prefix, "Dot", settinglines).Equals("True");
                DotOrder = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "DotOrder", settinglines));
                DynamicThreshold = IniFile.ReadForStateString(prefix, "DynamicThreshold", settinglines).Equals("True");
                DynamicThresholdOrder = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "DynamicThresholdOrder", settinglines));
                HolePunch = IniFile.ReadForStateString(prefix, "HolePunch", settinglines).Equals("True");
                HolePunchOrder = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "HolePunchOrder", settinglines));
                IText = IniFile.ReadForStateString(prefix, "IText", settinglines).Equals("True");
                ITextOrder = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "ITextOrder", settinglines));
                Line = IniFile.ReadForStateString(prefix, "Line", settinglines).Equals("True");
                // Line2 is read from its own key right after Line and before LineOrder.
                Line2 = IniFile.ReadForStateString(prefix, "Line2", settinglines).Equals("True");
                LineOrder = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "LineOrder", settinglines));
                RegistrationMarkAutoRotate = IniFile.ReadForStateString(prefix, "RegistrationMarkAutoRotate", settinglines).Equals("True");
                RegistrationMarkAutoScale = IniFile.ReadForStateString(prefix, "RegistrationMarkAutoScale", settinglines).Equals("True");
                RegistrationMarkH = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "RegistrationMarkH", settinglines));
                // The reference resolution for the marks is read from its own key, separate from
                // any zone resolution.
                RegistrationMarkRefResolution = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "RegistrationMarkRefResolution", settinglines));
                RegistrationMarks = IniFile.ReadForStateString(prefix, "RegistrationMarks", settinglines).Equals("True");
                RegistrationMarkW = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "RegistrationMarkW", settinglines));
                // All six coordinates are converted one after another. A bad X1 leaves the
                // remaining coordinates, the order values, Rotate, Smooth, Status and
                // TempProcessing unset.
                RegistrationMarkX1 = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "RegistrationMarkX1", settinglines));
                RegistrationMarkX2 = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "RegistrationMarkX2", settinglines));
                RegistrationMarkX3 = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "RegistrationMarkX3", settinglines));
                RegistrationMarkY1 = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "RegistrationMarkY1", settinglines));
                RegistrationMarkY2 = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "RegistrationMarkY2", settinglines));
                RegistrationMarkY3 = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "RegistrationMarkY3", settinglines));
                RegMarkOrder = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "RegMarkOrder", settinglines));
                Rotate = IniFile.ReadForStateString(prefix, "Rotate", settinglines).Equals("True");
                RotateOrder = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "RotateOrder", settinglines));
                Smooth = IniFile.ReadForStateString(prefix, "Smooth", settinglines).Equals("True");
                SmoothOrder = System.Convert.ToInt32(IniFile.ReadForStateString(prefix, "SmoothOrder", settinglines));
                // Status and TempProcessing are read last. Any earlier conversion failure
                // therefore leaves Status false even when the lines enable it.
                Status = IniFile.ReadForStateString(prefix, "Status", settinglines).Equals("True");
                TempProcessing = IniFile.ReadForStateString(prefix, "TempProcessing", settinglines).Equals("True");
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, not the key that failed; the fields set
                // before the failure keep their values.
                Norrator.Log.General.Error("Norvatec: " + ex.Message);
            }

            Norrator.Log.General.Debug("Norvatec: at the end of default ImageProcessing instance constructor");

        }

        #endregion

    }
}
