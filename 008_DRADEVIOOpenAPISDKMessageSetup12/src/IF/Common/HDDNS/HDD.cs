using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.HDDNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.HDDNS
{
    /// <summary>
    /// This class describes HDD
    /// </summary>
    public class HDD
    {

        private string m_Installed;

        /// <summary>
        /// Initializes a new instance of the <see cref="HDD" /> class.
        /// </summary>
        public HDD() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="HDD" /> class.
        /// </summary>
        /// <param name="installed">The target value of Installed.</param> 
        public HDD(
            string installed)
        {
            this.m_Installed = installed;
        }

        /// <summary>
        /// This field describes target value of Installed.
        /// </summary>
        /// <value>
        /// <para>Not-installed</para>
        /// <para>Installed</para>
        /// </value>
        public string Installed
        {
            get { return this.m_Installed; }
            set { this.m_Installed = value; }
        }
    }
}
