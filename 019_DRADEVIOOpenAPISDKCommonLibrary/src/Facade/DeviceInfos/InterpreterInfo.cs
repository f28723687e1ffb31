/*
 * Immutable record of one print interpreter. Its file format, level, version and description are
 * fixed by the constructor and can only be read afterwards. The constructor checks nothing, so
 * null strings pass through unchanged to the getters.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class InterpreterInfo
    {
        private PrintFileFormatType m_FileFormat;
        private string m_Level;
        private string m_Version;
        private string m_Description;

        public InterpreterInfo(PrintFileFormatType fileFormat, string level, string version, string description)
        {
            this.m_FileFormat = fileFormat;
            this.m_Level = level;
            this.m_Version = version;
            this.m_Description = description;
        }

        /// <summary>
        /// FileFormat uses the PrintFileFormatType enum, while Level, Version and Description stay
        /// free-form strings that are never parsed.
        /// </summary>
        public PrintFileFormatType FileFormat
        {
            get
            {
                return this.m_FileFormat;
            }
        }

        public string Level
        {
            get
            {
                return this.m_Level;
            }
        }

        public string Version
        {
            get
            {
                return this.m_Version;
            }
        }

        public string Description
        {
            get
            {
                return this.m_Description;
            }
        }
    }
}
