/*
 * Holds the SDK log settings: output directory, log level and maximum file size. The parameterless
 * constructor supplies defaults, and Load can read them from an XML file whose root is
 * "configration" with elements directoryPath, level and size. Level travels as an int through
 * LogLevelInt because LogLevel is excluded from XML. A successful Load also points ErrorWriter at
 * an error subfolder and sets IsLoadConfigFile. After that, the guarded setters ignore writes, so
 * the values read from the file stay fixed.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.Common.Logging;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    ///  SDK ݒN
    /// </summary> 
    [XmlRootAttribute("configration")]
    public class SDKLogSetting
    {
        /// <summary>
        /// When true, the setters of OutputDirectory, LogLevel and MaxFileSize drop assigned
        /// values. The LogLevelInt setter does not check this flag.
        /// </summary>
        internal bool IsLoadConfigFile;
        /// <summary>
        ///  O̓f bZbg
        /// </summary>
        private string m_OutputDirectory;
        /// <summary>
        ///  OxbZbg
        /// </summary>
        private SDKLogLevel m_LogLevel;
        /// <summary>
        ///  ő̃t@Csi[Tݒpt 
        /// </summary>
        private int m_MaxFileSize;

        /// <summary>
        /// SDK@O
        /// </summary>
        /// <param name="path"></param>
        internal SDKLogSetting(string path)
            : this()
        {
            // If the file does not exist, the defaults from this() stand and IsLoadConfigFile
            // stays false, so the setters keep working.
            if (System.IO.File.Exists(path))
            {
                Load(path);
            }
        }

        /// <summary>
        ///   ɓoO
        /// </summary>
        /// <param name="path"></param>
        internal void Load(string path)
        {
            string tmpPath = path;

            try
            {
                // A relative path is joined to the application base directory by plain string
                // concatenation, so "log.xml" becomes the base directory text followed by
                // "log.xml".
                if (!System.IO.Path.IsPathRooted(tmpPath))
                {
                    tmpPath = System.AppDomain.CurrentDomain.BaseDirectory + tmpPath;
                }
                using (FileStream stream = new FileStream(tmpPath, FileMode.Open))
                {
                    // XmlSerializer builds the temporary instance with the parameterless
                    // constructor, so any element missing from the file leaves that setting at its
                    // default.
                    SDKLogSetting tmpSDKLogInfo = (SDKLogSetting)new XmlSerializer(this.GetType()).Deserialize(stream);

                    // 񐡂Ă΃fBN gD
                    if (string.IsNullOrEmpty(tmpSDKLogInfo.OutputDirectory))
                    {
                        // An empty or absent directoryPath falls back to the application base
                        // directory.
                        this.m_OutputDirectory = System.AppDomain.CurrentDomain.BaseDirectory;
                    }
                    else
                    {
                        this.m_OutputDirectory = tmpSDKLogInfo.OutputDirectory;
                    }
                    this.m_LogLevel = tmpSDKLogInfo.LogLevel;
                    // Copied straight into the fields, bypassing the guarded setters.
                    this.m_MaxFileSize = tmpSDKLogInfo.MaxFileSize;

                    // hCo͑WG[OɏOfBNg
                    DRADEVIO.OpenAPISDK.Common.Logging.ErrorWriter.DirectoryPath = m_OutputDirectory + System.IO.Path.DirectorySeparatorChar + "OpenAPISDKError" + System.IO.Path.DirectorySeparatorChar;
                    // ݒǂݍ񂾂isAIvVp̕ۑR^łȂ悤ɂ 
                    IsLoadConfigFile = true;
                }
            }
            catch (Exception e)
            {
                // XygGV[gA[hw肵ヂbZ[W
                string innerStr = string.Empty;
                if (e.InnerException != null)
                {
                    innerStr = e.InnerException.GetType().ToString() + ":" + e.InnerException;
                }

                // A failure to open or parse the file is only written to ErrorWriter and not
                // rethrown. The fields keep their defaults and IsLoadConfigFile stays false.
                DRADEVIO.OpenAPISDK.Common.Logging.ErrorWriter.WriteLine(
                    "Failed to read log configuration file." 
                    + System.Environment.NewLine 
                    + "[Detail]" 
                    + e.GetType().ToString() 
                    + ":" 
                    + e.Message 
                    + System.Environment.NewLine 
                    + innerStr.ToString());
            }
        }

        /// <summary>
        ///  ݒt@C ǂݍ
        /// </summary>
        public SDKLogSetting()
        {
            // Defaults: the base directory, the Operational level and a size of 100.
            this.m_OutputDirectory = System.AppDomain.CurrentDomain.BaseDirectory;
            this.m_LogLevel = SDKLogLevel.Operational;
            this.m_MaxFileSize = 100;

        }

        /// <summary>
        ///  fϐJԂ
        /// </summary>
        public void DeleteSDKLog()
        {
            // Delete Log
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKWriterManager.DeleteSDKLog();
        }
        /// <summary>
        ///  O̓f bZbgԂ܂͐ݒ肷
        /// </summary>
        [XmlElement("directoryPath")]
        public string OutputDirectory
        {
            get
            {
                return m_OutputDirectory;
            }
            set
            {
                // Ignored once a configuration file has loaded.
                if (!IsLoadConfigFile)
                {
                    this.m_OutputDirectory = value;
                }
            }
        }

        /// <summary>
        ///  OxbZbgԂ܂͐ݒ肷
        /// </summary>
        [XmlIgnore]
        public SDKLogLevel LogLevel
        {
            get
            {
                return m_LogLevel;
            }
            set
            {
                if (!IsLoadConfigFile)
                {
                    this.m_LogLevel = value;
                }
            }
        }

        /// <summary>
        ///  OxbZbgԂ܂͐ݒ肷
        /// </summary>
        [XmlElement("level")]
        public int LogLevelInt
        {
            get
            {
                return (int)m_LogLevel;
            }
            set
            {
                // Does not check IsLoadConfigFile, and casts any int to SDKLogLevel even if that
                // value names no member.
                m_LogLevel = (SDKLogLevel)value;
            }
        }

        /// <summary>
        ///  ő̃t@CsiLBaCgԂ܂͐ݒ肷
        /// </summary>
        [XmlElement("size")]
        public int MaxFileSize
        {
            get
            {
                return this.m_MaxFileSize;
            }
            set
            {
                // Ignored once a configuration file has loaded, so a size from the file cannot be
                // overridden.
                if (!IsLoadConfigFile)
                {
                    this.m_MaxFileSize = value;
                }
            }
        }
    }
}
