using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.InputDeviceInformationNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.InputDeviceInformationNS
{
    /// <summary>
    /// This is the class of InputDeviceInformation.
    /// </summary>
    public class InputDeviceInformation
    {
        #region Constructor
        /// <summary>
        /// This is the constructor of InputDeviceInformation.
        /// </summary> 
        public InputDeviceInformation()
        {
        }

        /// <summary>
        /// This is the constructor of InputDeviceInformation with the Input Device Information of Browser.
        /// </summary> 
        public InputDeviceInformation(BrowserInputDeviceInformation browserInputDeviceInformation)
        {
            // This stores the caller's object itself, not a clone, so later changes by the caller
            // show through here.
            m_BrowserInputDeviceInformation = browserInputDeviceInformation;
        }
        #endregion
		
        #region -Public Methods-
        /// <summary>
        /// This method copy the class object.
        /// </summary>
        public InputDeviceInformation Clone()
        {
            // Unlike the constructor, Clone copies the browser information through its own Clone,
            // so the result is independent of this instance.
            InputDeviceInformation tObj = new InputDeviceInformation();
            if(this.m_BrowserInputDeviceInformation != null)
            {
                tObj.BrowserInputDeviceInformation = this.m_BrowserInputDeviceInformation.Clone();
            }

            return (tObj);
        }

        /// <summary>
        /// This method assay the class objects are equal or not
        /// </summary>
        public bool Equals(InputDeviceInformation obj)
        {
            // A null argument always compares unequal. Two instances that both lack browser
            // information count as equal.
            if(obj != null)
            {
                // This returns false when only one side has browser information set.
                if(this.m_BrowserInputDeviceInformation == null && obj.BrowserInputDeviceInformation != null ||
                this.m_BrowserInputDeviceInformation != null && obj.BrowserInputDeviceInformation == null)
                {
                    return (false);
                }
                if(this.m_BrowserInputDeviceInformation != null && obj.BrowserInputDeviceInformation != null)
                {
                    if (!obj.BrowserInputDeviceInformation.Equals(this.m_BrowserInputDeviceInformation))
                    {
                        return (false);
                    }
                }

                return (true);
            }
            else
            {
                return (false);
            }
        }
        #endregion

        #region -Members-
        /// <summary>
        /// The Input Device Information of Browser
        /// </summary>
        private BrowserInputDeviceInformation m_BrowserInputDeviceInformation;

        #endregion

        #region -Properties-

        /// <summary>
        /// The Input Device Information of Browser
        /// </summary>
        public BrowserInputDeviceInformation BrowserInputDeviceInformation
        {
            get
            {
                return (m_BrowserInputDeviceInformation);
            }
            set
            {
                m_BrowserInputDeviceInformation = value;
            }
        }
        #endregion
    }
}
