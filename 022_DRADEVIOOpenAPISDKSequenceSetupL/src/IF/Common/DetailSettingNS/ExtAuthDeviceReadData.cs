using System;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// External authentication device reading device information of a specified external authentication device that is used for gaining agent function information.
    /// (Implementation of TypeDefine: ExtAuthDeviceReadData.)
    /// </summary>
    public class ExtAuthDeviceReadData
    {
        /// <summary>
        /// Data output permission.
        /// (Implementation of EnumTypeDefine: Enable.)
        /// </summary>
        private string m_Enable;
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ExtAuthDeviceReadData()
        {
        }
        /// <summary>
        /// Copy object.
        /// </summary>
        /// <returns>Copied object.</returns>
        public ExtAuthDeviceReadData Clone()
        {
            // A single immutable string, so this is a full independent copy.
            ExtAuthDeviceReadData ret = new ExtAuthDeviceReadData();
            ret.Enable = this.m_Enable;
            return ret;
        }
        /// <summary>
        /// Comparison.
        /// </summary>
        /// <param name="obj">Compared object.</param>
        /// <returns>Logical conjunction of all members.</returns>
        public bool Equals(ExtAuthDeviceReadData obj)
        {
            // A null argument is never equal.
            if (obj == null)
            {
                return false;
            }
            // Enable matches only if both are null or both are the same ordinal string.
            if ((this.m_Enable == null && obj.Enable != null) || (this.m_Enable != null && obj.Enable == null))
            {
                return false;
            }
            if (this.m_Enable != null && obj.Enable != null && !obj.Enable.Equals(this.m_Enable))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Data output permission.
        /// (Implementation of EnumTypeDefine: Enable.)
        /// </summary>
        public string Enable { get { return m_Enable; } set { m_Enable = value; } }
    }
}
