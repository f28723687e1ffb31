using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.HDDNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.HDDNS
{
    /// <summary>
    /// This class describes HDD
    /// </summary>
    public class HDD
    {

        /// <summary>
        /// Stored as the raw text exchanged with the device; Equals treats null and any text as
        /// different.
        /// </summary>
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
        /// Compares this HDD with an object HDD.
        /// </summary>
        /// <param name="obj">
        /// Object to be compared.
        /// </param>
        /// <returns>
        /// <para>Returns TRUE: If two objects are equal</para> 
        /// <para>Returns FALSE: If obj is null or two objects are not equal</para>
        /// </returns>
        public bool Equals(HDD obj)
        {
            // Equal when both values are null or both hold identical text.
            if (obj == null)
            {
                return false;
            }

            if (obj != null)
            {
                if (this.m_Installed == null && obj.Installed != null ||
                    this.m_Installed != null && obj.Installed == null)
                {
                    return false;
                }
                if (this.m_Installed != null && obj.Installed != null &&
                    !obj.Installed.Equals(this.m_Installed))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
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
