/*
 * Describes one interpreter by four strings: file format, level, version and description.
 * InterpreterInfoList keeps an array of these and reports its length through its ArraySize string.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// [ClassName]InterpreterInfo
    /// </summary>
    public class InterpreterInfo
    {
        /// <summary>
        /// [FileFormat]
        /// </summary>
        private string m_FileFormat;

        /// <summary>
        /// [Level]
        /// </summary>
        private string m_Level;

        /// <summary>
        /// [Version]
        /// </summary>
        private string m_Version;

        /// <summary>
        /// [Description]
        /// </summary>
        private string m_Description;

        /// <summary>
        /// Constructor
        /// </summary>
        public InterpreterInfo()
        {
        }

        /// <summary>[FileFormat]</summary>
        public string FileFormat
        {
            // Values are kept exactly as given. Level and Version are not parsed or compared here,
            // and null is stored like any other value.
            get { return this.m_FileFormat; }
            set { this.m_FileFormat = value; }
        }

        /// <summary>[Level]</summary>
        public string Level
        {
            get { return this.m_Level; }
            set { this.m_Level = value; }
        }

        /// <summary>[Version]</summary>
        public string Version
        {
            // Version is text, so string order differs from number order. For example, "10" sorts
            // before "9" when compared as strings, and the order comes out right only after a
            // reader converts both to numbers.
            get { return this.m_Version; }
            set { this.m_Version = value; }
        }

        /// <summary>[Description]</summary>
        public string Description
        {
            get { return this.m_Description; }
            set { this.m_Description = value; }
        }
    }
}
