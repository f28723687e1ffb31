using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS
{
/// <summary>
/// External service information used for registration.
/// </summary>
public class UniversalSetting
    {
        #region Private members.

        /// <summary>
        /// Registration type.
        /// </summary>
        private string m_Type;

        #endregion

        #region Constructor.

        /// <summary>
        /// Constructor.
        /// </summary>
        public UniversalSetting()
        {
        } // end of constructor.

        #endregion

        /// <summary>
        /// Clone the instance.
        /// </summary>
        public UniversalSetting Clone()
        {
            UniversalSetting obj_ = new UniversalSetting();

            // The string is shared, which is harmless because strings are immutable.
            obj_.Type = m_Type;

            return obj_;
        } // end of Clone.

        /// <summary>
        /// Compare with an argument.
        /// </summary>
        /// <param name="obj">target instance.</param>
        public bool Equals(UniversalSetting obj)
        {
            // Type is compared as an ordinal string, and two null types count as equal. A null
            // argument returns false.
            if (obj != null)
            {
                if (m_Type == null && obj.Type != null ||
                    m_Type != null && obj.Type == null)
                {
                    return false;
                }
                if (m_Type != null && obj.Type != null && !obj.Type.Equals(m_Type))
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
        /// Registration type.Property.
        /// </summary>
        public string Type
        {
            get
            {
                return m_Type;
            }

            set
            {
                m_Type = value;
            }

        } // end of Type.

        #endregion //Property.

    } // end of UniversalSetting Class.
}
