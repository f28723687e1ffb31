using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS
{
/// <summary>
/// AppButton Class.
/// </summary>
public class AppButton
    {
        #region Private members.

        /// <summary>
        /// Name.
        /// </summary>
        private string m_Name;

        #endregion

        #region Constructor.

        /// <summary>
        /// Constructor.
        /// </summary>
        public AppButton()
        {
        } // end of constructor.

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="name">a Name.</param>
        public AppButton(
            string name)
        {
            m_Name = name;
        } // end of constructor.

        #endregion

        /// <summary>
        /// Clone the instance.
        /// </summary>
        public AppButton Clone()
        {
            // A string is immutable, so assigning it gives a complete copy.
            AppButton obj_ = new AppButton();

            obj_.Name = m_Name;

            return obj_;
        } // end of Clone.

        /// <summary>
        /// Compare with an argument.
        /// </summary>
        /// <param name="obj">target instance.</param>
        public bool Equals(AppButton obj)
        {
            // Equality is an ordinal, case-sensitive string comparison of Name. Two null names
            // count as equal, and a null argument returns false.
            if (obj != null)
            {
                if (m_Name == null && obj.Name != null ||
                    m_Name != null && obj.Name == null)
                {
                    return false;
                }
                if (m_Name != null && obj.Name != null && !obj.Name.Equals(m_Name))
                {
                    return false;
                }

                return true;
            }
            else
            {
                return false;
            }
        } // end of Equals.

        #region Property.
    
        /// <summary>
        /// Name Property.
        /// </summary>
        /// <remarks>Null is not allowed.</remarks>
        public string Name
        {
            get
            {
                return m_Name;
            }

            set
            {
                m_Name = value;
            }

        } // end of Name.
        #endregion //Property.

    } // end of AppButton Class.
}
