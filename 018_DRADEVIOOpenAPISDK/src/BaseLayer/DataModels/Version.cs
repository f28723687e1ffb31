using System;

namespace DRADEVIO.OpenAPISDK.BaseLayer.DataModels
{
    /// <summary>
    /// Product version information
    /// </summary>
    public class Version
    {
        private short m_Major;
        private short m_Minor;

        /// <summary>
        /// Default constructor
        /// </summary>
        public Version()
        {
            // A default instance reads as "0-0".
            m_Major = 0;
            m_Minor = 0;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="major">Major version</param>
        /// <param name="minor">Minor version</param>
        public Version(short major, short minor)
        {
            m_Major = major;
            m_Minor = minor;
        }

        /// <summary>
        /// Version information is converted into character string.
        /// </summary>
        /// <returns>Version information</returns>
        public string ToString()
        {
            // Major and minor are joined with a hyphen and no padding. For example, 2 and 10 give
            // "2-10", so comparing these strings does not follow version order.
            return m_Major.ToString() + "-" + m_Minor.ToString();
        }

        /// <summary>
        /// Version information is compared.
        /// </summary>
        /// <param name="version">Version to be compared</param>
        /// <returns>Identical (true) / Non-identical (false)</returns>
        public bool Equals(Version version)
        {
            bool mode = false;

            // Only Major and Minor are compared, by value. The argument must not be null.
            if (version.m_Major == this.m_Major &&
                version.m_Minor == this.m_Minor)
            {
                mode = true;
            }

            return mode;
        }

        /// <summary>
        /// Major version acquisition / setting
        /// </summary>
        public short Major
        {
            get { return m_Major; }
            set { m_Major = value; }
        }

        /// <summary>
        /// Minor version acquisition / setting
        /// </summary>
        public short Minor
        {
            get { return m_Minor; }
            set { m_Minor = value; }
        }
    }
}
