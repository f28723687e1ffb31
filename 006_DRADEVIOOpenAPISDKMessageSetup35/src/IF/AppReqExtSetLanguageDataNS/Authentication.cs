/*
 * Holds a title string and an optional CustomSetting object. Clone copies the title and hands the
 * nested object to that object's own Clone. Equals compares the title first and then the nested
 * object, stopping at the first mismatch. A null CustomSetting is a valid state: Clone leaves the
 * copy's value null, and Equals treats two nulls as a match.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.AppReqExtSetLanguageDataNS
{
    /// <summary>
    /// Schema type : AppReqExtSetLanguageData.Authentication
    /// </summary>
    public class Authentication
    {
        #region Local Variables

        /// <summary>
        /// Authentication screen title text
        /// </summary>
        private String m_Title;

        /// <summary>
        /// ID setting of authentication screen message text set by custom control
        /// </summary>
        private CustomSetting m_CustomSetting;

        #endregion Local Variables

        #region Constructor

        /// <summary>
        /// Default Constructor
        /// </summary>
        public Authentication()
        {
            // Starts the nested setting as null, which is the state that Clone and Equals both
            // check for before calling into it.
            this.m_CustomSetting = null;
        }

        #endregion Constructor

        #region Clone

        /// <summary>
        /// Clone Authentication
        /// </summary>
        public Authentication Clone()
        {
            // The new instance starts with a null setting, so it only needs filling in when this
            // instance has one.
            Authentication target = new Authentication();

            // The title reference is shared with the copy, which is harmless because strings are
            // immutable.
            target.Title = this.m_Title;

            // The null check guards the Clone call; without it, cloning an instance that has no
            // setting would throw NullReferenceException.
            if (this.m_CustomSetting != null) target.CustomSetting = this.m_CustomSetting.Clone();

            return target;
        }

        #endregion Clone

        #region Equals

        /// <summary>
        /// Compare info of Authentication.
        /// </summary>
        public bool Equals(Authentication obj)
        {
            // The fields on obj are read through its properties, which return the same fields.
            if (obj == null)
            {
                return false;
            }
            else
            {
                // Both titles null counts as equal here; a title on only one side ends the
                // comparison with false.
                if ((this.m_Title == null && obj.Title != null) || (this.m_Title != null && obj.Title == null))
                {
                    return false;
                }

                if (this.m_Title != null && obj.Title != null)
                {
                    if (!obj.Title.Equals(this.m_Title))
                    {
                        return false;
                    }
                }

                // A setting present on only one side makes the objects unequal before any nested
                // comparison is tried.
                if ((this.m_CustomSetting == null && obj.CustomSetting != null) || (this.m_CustomSetting != null && obj.CustomSetting == null))
                {
                    return false;
                }

                if (this.m_CustomSetting != null && obj.CustomSetting != null)
                {
                    // Uses the Equals that CustomSetting provides, called on obj's setting with
                    // this instance's setting as the argument.
                    if (!obj.CustomSetting.Equals(this.m_CustomSetting))
                    {
                        return false;
                    }
                }
                // Reached only when the titles match and the settings are both null or equal.
                return true;
            }

        }

        #endregion Equals

        #region Methods

        #endregion Methods

        #region Parameter methods

        /// <summary>
        /// Authentication screen title text
        /// </summary>
        public String Title
        {
            get
            {
                return m_Title;
            }
            set
            {
                this.m_Title = value;
            }
        }

        /// <summary>
        /// ID setting of authentication screen message text set by custom control
        /// </summary>
        public CustomSetting CustomSetting
        {
            get
            {
                return m_CustomSetting;
            }
            set
            {
                this.m_CustomSetting = value;
            }
        }
        #endregion Parameter methods
    }
}
