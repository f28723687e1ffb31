using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtConfirmNS
{
    /// <summary>
    /// AppReqExtConfirm
    /// </summary>
    /// <remarks>
    /// Data model of the AppReqExtConfirm.
    /// <remarks>
    public class AppReqExtConfirm: DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// m_FunctionVersion
        /// </summary>
        /// <remarks>
        /// FunctionVersion.
        /// </remarks>
        private DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

        /// <summary>
        /// m_Item
        /// </summary>
        /// <remarks>
        /// Item.
        /// </remarks>
        private string m_Item;

        /// <summary>
        /// AppReqExtConfirm
        /// </summary>
        /// <remarks>
        /// Constructor.
        /// </remarks>
        public AppReqExtConfirm()
        {
            // Item also starts null.
            this.m_FunctionVersion = null;
        }

        /// <summary>
        /// XmlSerialize
        /// </summary>
        /// <remarks>
        /// Convert from this instance to XML text.
        /// </remarks>
        /// <returns>
        /// XML Text
        /// </returns>
        public new string XmlSerialize()
        {
            // Hides the base method with new, so calls through a DataModelsBase reference bypass
            // this wrapper.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XmlDeserialize
        /// </summary>
        /// <remarks>
        /// Convert from XML text to this instance.
        /// </remarks>
        /// <param name="s" type="string">
        /// <para>
        /// XML Text
        /// </para>
        /// </param>
        /// <returns>
        /// Convert result (true:success false:failure)
        /// </returns>
        public new AppReqExtConfirm XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns a different type; null
            // passes through.
            return (AppReqExtConfirm)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <remarks>
        /// Clone method.
        /// <remarks>
        /// <returns>
        /// AppReqExtConfirm
        /// </returns>
        public AppReqExtConfirm Clone()
        {
            // FunctionVersion is deep-copied; Item is a string, so sharing its reference is
            // enough.
            AppReqExtConfirm p_AppReqExtConfirm = new AppReqExtConfirm();
            if (this.m_FunctionVersion != null)
            {
                p_AppReqExtConfirm.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            p_AppReqExtConfirm.Item = this.m_Item;
            return p_AppReqExtConfirm;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <remarks>
        /// Equals method.
        /// </remarks>
        /// <param name="obj" type="Object">
        /// <para>
        /// Comparison Object
        /// </para>
        /// </param>
        /// <returns>
        /// Result of the comparison(true:agreement,false:not agreement)
        /// </returns>
        public bool Equals(AppReqExtConfirm obj)
        {
            // A null argument is never equal; FunctionVersion and Item must both match, null only
            // equal to null.
            if (obj != null)
            {
                //FunctionVersion
                if ((this.m_FunctionVersion == null && obj.FunctionVersion != null)
                    || (this.m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return false;
                }
                if (this.m_FunctionVersion != null && obj.FunctionVersion != null)
                {
                    if (!obj.FunctionVersion.Equals(this.m_FunctionVersion))
                    {
                        return false;
                    }
                }

                // Item
                if ((this.m_Item == null && obj.Item != null)
                    || (this.m_Item != null && obj.Item == null))
                {
                    return false;
                }
                if (this.m_Item != null && obj.Item != null)
                {
                    // Ordinal, case-sensitive comparison of Item.
                    if (!obj.Item.Equals(this.m_Item))
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// FunctionVersion
        /// </summary>
        /// <remarks>
        /// Getter or Setter m_FunctionVersion.
        /// </remarks>
        public DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            set { this.m_FunctionVersion = value; }
            get { return this.m_FunctionVersion; }
        }

        /// <summary>
        /// Item
        /// </summary>
        /// <remarks>
        /// Getter or Setter m_Item.
        /// </remarks>
        public string Item
        {
            set { this.m_Item = value; }
            get { return this.m_Item; }
        }
	}
}
