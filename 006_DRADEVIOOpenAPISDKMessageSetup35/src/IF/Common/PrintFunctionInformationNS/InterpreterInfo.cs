/*
 * Offers a field-by-field copy and comparison of the four strings. Every member is a plain
 * read/write property that accepts any value, null included, without validation.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// One print interpreter of InterpreterInfoList: file format, level, version and description,
    /// kept as the strings the device sends.
    /// </summary>
    public class InterpreterInfo
    {
        private string m_FileFormat;
        private string m_Level;
        private string m_Version;
        private string m_Description;

        public InterpreterInfo()
        {
        }

        /// <summary>
        /// Copies all four fields into a new instance. Nothing the two objects share can later
        /// change, because only immutable strings are stored.
        /// </summary>
        public InterpreterInfo Clone()
        {
            InterpreterInfo ret = new InterpreterInfo();
            ret.FileFormat = m_FileFormat;
            ret.Level = m_Level;
            ret.Version = m_Version;
            ret.Description = m_Description;
            return ret;
        }

        public bool Equals(InterpreterInfo obj)
        {
            if (obj == null)
            {
                return false;
            }
            // The static string.Equals treats two nulls as equal, null against a value as unequal,
            // and otherwise compares ordinally, which gives the same result as the longer null
            // checks in the sibling classes. All four fields must match: the same format and level
            // with Version "1" against "1.0" returns false.
            return string.Equals(m_FileFormat, obj.FileFormat) && string.Equals(m_Level, obj.Level)
                && string.Equals(m_Version, obj.Version) && string.Equals(m_Description, obj.Description);
        }

        public string FileFormat
        {
            get { return m_FileFormat; }
            set { m_FileFormat = value; }
        }

        public string Level
        {
            get { return m_Level; }
            set { m_Level = value; }
        }

        public string Version
        {
            get { return m_Version; }
            set { m_Version = value; }
        }

        public string Description
        {
            get { return m_Description; }
            set { m_Description = value; }
        }
    }
}
