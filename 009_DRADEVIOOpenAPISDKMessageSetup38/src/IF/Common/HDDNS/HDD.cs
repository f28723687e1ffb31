using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.HDDNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.HDDNS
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
        /// To clone HDD object
        /// </summary>
        /// <returns>
        /// cloned HDD object
        /// </returns>
        public HDD Clone()
        {
            // Copying the string reference is a full copy since strings cannot change.
            HDD obj = new HDD();
            obj.Installed = this.m_Installed;
            return obj;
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
