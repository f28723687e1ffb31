using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetCustomControlNS
{
    /// <summary>
    /// This is a root element of 'AppResExtGetCustomControl.xml'.
    /// </summary>
    public class AppResExtGetCustomControl : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// Constructor.
        /// Initialize the private member.
        /// </summary>
        public AppResExtGetCustomControl()
        {
            // All child parts start as null; each must be set before it is sent in a message.
            this.m_FunctionVersion = null;
            this.m_Result = null;
            this.m_ApplicationRegistration = null;
            this.m_CustomSetting = null;
            this.m_ControlList = null;
        }

        /// <summary>
        /// Seriarizer.
        /// Generated xml is saved to file. And generated xml text returns.
        /// Can not serialize if optional parameter is set as null.
        /// </summary>
        /// <returns>xml text</returns>
        public new string XmlSerialize()
        {
            // This hides the base method with new, so a call made through a DataModelsBase
            // reference runs the base version directly; the result is the same here.
            return base.XmlSerialize();
        }

        /// <summary>
        /// Serialize.
        /// The content of file and character string is deserialized.
        /// </summary>
        /// <param name="s">Serialized string</param>
        /// <returns>AppResExtGetCustomControl type determined after deserializing</returns>
        public AppResExtGetCustomControl XmlDeserialize(string s)
        {
            // The cast throws if the base returns an object of another type.
            return (AppResExtGetCustomControl)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Make a deep copy of AppResExtGetCustomControl.
        /// </summary>
        /// <returns>Copy of AppResExtGetCustomControl instance</returns>
        public AppResExtGetCustomControl Clone()
        {
            // Each non-null child is cloned through its own Clone, so how deep the copy goes
            // depends on those methods.
            AppResExtGetCustomControl Clone = new AppResExtGetCustomControl();

            if (this.m_FunctionVersion != null)
            {
                Clone.FunctionVersion = this.m_FunctionVersion.Clone();
            }

            if (this.m_Result != null)
            {
                Clone.Result = this.m_Result.Clone();
            }

            if (this.m_ApplicationRegistration != null)
            {
                Clone.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }

            if (this.m_CustomSetting != null)
            {
                Clone.CustomSetting = this.m_CustomSetting.Clone();
            }

            if (this.m_ControlList != null)
            {
                Clone.ControlList = this.m_ControlList.Clone();
            }

            return Clone;
        }

        /// <summary>
        /// Compare with specify instance, and return the judgment result in true or false.
        /// </summary>
        /// <param name="obj">Instance for comparison</param>
        /// <returns>True : match, False : not match</returns>
        public bool Equals(AppResExtGetCustomControl obj)
        {
            // Children are compared in a fixed order, and the first mismatch returns false.
            if (obj != null)
            {
                // A child that is null on only one side makes the messages differ; null on both
                // sides counts as a match.
                if (this.m_FunctionVersion == null && obj.FunctionVersion != null ||
                    this.m_FunctionVersion != null && obj.FunctionVersion == null)
                {
                    return false;
                }

                // The comparison is called on obj's child, so equality relies on that child type's
                // Equals being symmetric.
                if (this.m_FunctionVersion != null && obj.FunctionVersion != null &&
                    !obj.FunctionVersion.Equals(this.m_FunctionVersion))
                {
                    return false;
                }

                if (this.m_Result == null && obj.Result != null ||
                    this.m_Result != null && obj.Result == null)
                {
                    return false;
                }

                if (this.m_Result != null && obj.Result != null &&
                    !obj.Result.Equals(this.m_Result))
                {
                    return false;
                }

                if (this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null ||
                    this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null)
                {
                    return false;
                }

                if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null &&
                    !obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                {
                    return false;
                }

                if (this.m_CustomSetting == null && obj.CustomSetting != null ||
                    this.m_CustomSetting != null && obj.CustomSetting == null)
                {
                    return false;
                }

                if (this.m_CustomSetting != null && obj.CustomSetting != null &&
                    !obj.CustomSetting.Equals(this.m_CustomSetting))
                {
                    return false;
                }

                if (this.m_ControlList == null && obj.ControlList != null ||
                    this.m_ControlList != null && obj.ControlList == null)
                {
                    return false;
                }

                if (this.m_ControlList != null && obj.ControlList != null &&
                    !obj.ControlList.Equals(this.m_ControlList))
                {
                    return false;
                }

                // Reached only when all five children match or are null on both sides.
                return true;
            }

            // A null argument never matches, even when every field of this instance is null.
            return false;
        }

        /// <summary>
        /// FunctionVersion
        /// It will be the function under test.
        /// The type is DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS.FunctionVersion
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                return this.m_FunctionVersion;
            }
            set
            {
                this.m_FunctionVersion = value;
            }
        }

        /// <summary>
        /// Result
        /// Operation results are stored.
        /// The type is DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS.Result
        /// </summary>
        public DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS.Result Result
        {
            get
            {
                return this.m_Result;
            }
            set
            {
                this.m_Result = value;
            }
        }

        /// <summary>
        /// ApplicationRegistration
        /// Output values for contents of Custom control.
        /// The type is AppResExtGetCustomControlNS.ApplicationRegistration
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get
            {
                return this.m_ApplicationRegistration;
            }
            set
            {
                this.m_ApplicationRegistration = value;
            }
        }

        /// <summary>
        /// CustomSetting
        /// Custom Control graphical settings.
        /// The type is AppResExtGetCustomControlNS.CustomSetting
        /// </summary>
        public CustomSetting CustomSetting
        {
            get
            {
                return this.m_CustomSetting;
            }
            set
            {
                this.m_CustomSetting = value;
            }
        }

        /// <summary>
        /// ControlList
        /// List of Custom control.
        /// The type is AppResExtGetCustomControlNS.ControlList
        /// </summary>
        public ControlList ControlList
        {
            get
            {
                return this.m_ControlList;
            }
            set
            {
                this.m_ControlList = value;
            }
        }

        /// <summary>
        /// FunctionVersion
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

        /// <summary>
        /// Result
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ResultNS.Result m_Result;

        /// <summary>
        /// ApplicationRegistration
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;

        /// <summary>
        /// CustomSetting
        /// </summary>
        private CustomSetting m_CustomSetting;

        /// <summary>
        /// ControlList
        /// </summary>
        private ControlList m_ControlList;
    }
}
