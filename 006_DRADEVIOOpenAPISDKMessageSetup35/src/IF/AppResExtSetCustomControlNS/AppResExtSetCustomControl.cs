/*
 * Represents a set-custom-control response message as four optional parts: a function version, an
 * execution result, an application registration and a custom setting. Serialization to and from
 * XML text is passed to the DataModelsBase base class, and deserialization casts the base result
 * back to this type. Clone and Equals treat each part as either absent (null) or present, delegate
 * to the part's own Clone and Equals, and visit the parts in the same fixed order.
 */
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ResultNS;
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppResExtSetCustomControlNS
{
    /// <summary>
    /// Provides AppResExt.SetCustomControl
    /// </summary>
    public class AppResExtSetCustomControl : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// Provides Version information.
        /// </summary>
        private FunctionVersion m_FunctionVersion;

        /// <summary>
        /// Provides result of execution.
        /// </summary>
        private Result m_Result;

        /// <summary>
        /// Provides application registration.
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;

        /// <summary>
        /// Provides custom setting.
        /// </summary>
        private CustomSetting m_CustomSetting;


        /// <summary>
        /// Initializes a new instance of the AppResExtSetCustomControl class.
        /// </summary>
        public AppResExtSetCustomControl()
        {
            // All four parts start absent, so an instance that is built and never filled equals
            // any other such instance.
            m_FunctionVersion = null;
            m_Result = null;
            m_ApplicationRegistration = null;
            m_CustomSetting = null;
        }

        /// <summary>
        /// Xml serialization of the AppResExtSetCustomControl class instance.
        /// </summary>
        /// <returns>XML document</returns>
        public string XmlSerialize()
        {
            // Returns whatever the base class produces for this instance, with no handling added
            // here.
            return base.XmlSerialize();
        }

        /// <summary>
        /// Xml deserialization of the AppResExtSetCustomControl class instance.
        /// </summary>
        /// <param name="s">XML document</param>
        /// <returns>the AppResExtSetCustomControl class instance.</returns>
        public new AppResExtSetCustomControl XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type,
            // and a null result passes through as null. The new modifier hides the base method, so
            // this version runs only when called through a reference typed as
            // AppResExtSetCustomControl.
            return (AppResExtSetCustomControl)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Create a imagmemored copy of the AppResExtSetCustomControl class instance.
        /// </summary>
        /// <returns>Perfect copy of the AppResExtSetCustomControl class instance.</returns>
        public AppResExtSetCustomControl Clone()
        {
            AppResExtSetCustomControl cloneObj = new AppResExtSetCustomControl();

            // Parts are cloned one by one, and a null part stays null in the copy rather than
            // being created empty.
            if (this.m_FunctionVersion != null)
            {
                cloneObj.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            if (this.m_Result != null)
            {
                cloneObj.Result = this.m_Result.Clone();
            }
            if (this.m_ApplicationRegistration != null)
            {
                cloneObj.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            if (this.m_CustomSetting != null)
            {
                cloneObj.CustomSetting = this.m_CustomSetting.Clone();
            }

            // The returned object shares no part object with the source, because every present
            // part went through that part's Clone.
            return cloneObj;
        }

        /// <summary>
        /// Compare to object value of equivalence. 
        /// </summary>
        /// <param name="obj">Comparison object.</param>
        /// <returns>Call result.
        /// true:Equivalence,false:Nonequivalence</returns>
        public bool Equals(AppResExtSetCustomControl obj)
        {
            // A null argument always gives false, even though null parts inside two objects
            // compare as equal.
            if (obj != null)
            {
                // Every part follows the same rule: absent on both sides matches, absent on one
                // side fails, and present on both sides defers to the argument part's Equals with
                // this part as the parameter. Checking stops at the first part that fails.
                if ((this.m_FunctionVersion == null && obj.FunctionVersion != null) ||
                    (this.m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return false;
                }
                else if (this.m_FunctionVersion != null && obj.FunctionVersion != null)
                {
                    if (!obj.FunctionVersion.Equals(this.m_FunctionVersion))
                    {
                        return false;
                    }
                }
                if ((this.m_Result == null && obj.Result != null) ||
                    (this.m_Result != null && obj.Result == null))
                {
                    return false;
                }
                else if (this.m_Result != null && obj.Result != null)
                {
                    if (!obj.Result.Equals(this.m_Result))
                    {
                        return false;
                    }
                }
                if ((this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null) ||
                    (this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                {
                    return false;
                }
                else if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
                {
                    if (!obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                    {
                        return false;
                    }
                }
                if ((this.m_CustomSetting == null && obj.CustomSetting != null) ||
                    (this.m_CustomSetting != null && obj.CustomSetting == null))
                {
                    return false;
                }
                else if (this.m_CustomSetting != null && obj.CustomSetting != null)
                {
                    if (!obj.CustomSetting.Equals(this.m_CustomSetting))
                    {
                        return false;
                    }
                }


            }
            else
            {
                return false;
            }

            // Reached only when all four parts have matched.
            return true;
        }




        /// <summary>
        /// Provides FunctionVersion.
        /// </summary>
        public FunctionVersion FunctionVersion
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
        /// Provides Result.
        /// </summary>
        public Result Result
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
        /// Provides ApplicationRegistration.
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get
            {
                return this.m_ApplicationRegistration;
            }
            // Setters store the given object without cloning it, so one part object can be shared
            // by two messages until one of them is cloned.
            set
            {
                this.m_ApplicationRegistration = value;
            }
        }

        /// <summary>
        /// Provides CustomSetting.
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



    }
}
