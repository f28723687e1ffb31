using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// SCAN Setting class
    /// </summary>
    public class ScanSetting
    {
        /// <summary>
        /// Local variables
        /// </summary> 
        /// <summary>
        /// Instance of OutputFile
        /// </summary>
        private ScanOutputFileSetting m_OutputFile;

        /// <summary>
        /// Instance of Resolution
        /// </summary>
        private ScanResolutionSetting m_Resolution;

        /// <summary>
        /// Instance of ColorSetting
        /// </summary>
        private ScanColorSetting m_Color;

        /// public constructor
        /// <summary>
        /// The operator to create an object<BR />
        /// Initialize any variable which has a primitive type in appropriate valid values.
        /// Create an instance in each variable with the object type arranged in the element.
        /// </summary>
        public ScanSetting()
        {
            // All three parts start non-null, so ToScanSetting can call them without null checks.
            m_OutputFile = new ScanOutputFileSetting();
            m_Resolution = new ScanResolutionSetting();
            m_Color = new ScanColorSetting();
        }

        /// <summary>
        /// To convert the original data struct into the data struct to be sent the method
        /// </summary>
        /// <param name="source">The original data for parsing</param>
        public void Parse(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanSettingNS.ScanSetting source)
        {
            // Parser of OUTPUT
            if (source.FileTypeSetting != null)
            {
                // A fresh instance is created before parsing, so values from an earlier Parse do
                // not carry over into this part.
                m_OutputFile = new ScanOutputFileSetting();
                m_OutputFile.Parse(source.FileTypeSetting);
            }

            // Parser of RESOLUTION
            if (source.ResolutionSetting != null)
            {
                m_Resolution = new ScanResolutionSetting();
                m_Resolution.Parse(source.ResolutionSetting);
            }

            // Parser of COLOR
            if (source.ColorSetting != null)
            {
                m_Color = new ScanColorSetting();
                m_Color.Parse(source.ColorSetting);
            }
        }

        /// <summary>
        /// To convert the original data struct into the data struct to be sent the method
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanSettingNS.ScanSetting ToScanSetting()
        {
            // Each call builds a new object, so changing the result does not affect this setting.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanSettingNS.ScanSetting aret = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanSettingNS.ScanSetting();

            // Entry is always sent as "2"; Parse does not read it back, so a round trip cannot
            // keep any other value.
            aret.Entry = "2";
            aret.FileTypeSetting = m_OutputFile.ToFileTypeSetting();
            aret.ResolutionSetting = m_Resolution.ToResolutionSetting();
            aret.ColorSetting = m_Color.ToColorSetting();

            return (aret);
        }

        /// <summary>
        /// A getter/setter of the variable m_OutputFile (OutputFile setting)
        /// </summary>
        public ScanOutputFileSetting OutputFile
        {
            get { return m_OutputFile; }
            set { m_OutputFile = value; }
        }

        /// <summary>
        /// A getter/setter of the variable m_Resolution (Resolution setting)
        /// </summary>
        public ScanResolutionSetting Resolution
        {
            get { return m_Resolution; }
            set { m_Resolution = value; }
        }

        /// <summary>
        /// A getter/setter of the variable m_Color (Color setting)
        /// </summary>
        public ScanColorSetting Color
        {
            get { return m_Color; }
            set { m_Color = value; }
        }
    }

    /// <summary>
    /// Scan Colors
    /// </summary>
    public class ScanColorItem
    {
        /// <summary>
        /// Local variables
        /// </summary> 
        /// <summary>
        /// Instance of Type
        /// </summary>
        private ScanColorType m_Type;

        /// <summary>
        /// Instance of Selected
        /// </summary>
        private bool m_Selected;

        /// public constructor
        /// <summary>
        /// The operator to create an object<BR />
        /// Initialize any variable which has a primitive type in appropriate valid values.
        /// Create an instance in each variable with the object type arranged in the element.
        /// </summary>
        public ScanColorItem()
        {
            // By default an item is Black and not selected.
            m_Type = ScanColorType.Black;
            m_Selected = false;
        }

        /// <summary>
        /// A getter/setter of the variable m_Type (ColorType)
        /// </summary>
        public ScanColorType Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        /// <summary>
        /// A getter/setter of the variable m_Selected (Selected)
        /// </summary>
        public bool Selected
        {
            get { return m_Selected; }
            set { m_Selected = value; }
        }
    }
}
