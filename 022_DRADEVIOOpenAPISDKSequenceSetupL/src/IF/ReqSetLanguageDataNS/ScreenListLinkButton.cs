using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS
{
/// <summary>
/// Operation buttons at the bottom of the screen.
/// </summary>
public class ScreenListLinkButton
    {
        #region Private members.

        /// <summary>
        /// ID of operation screen after the button is pressed.
        /// </summary>
        private string m_ID;

        /// <summary>
        /// Button name.
        /// </summary>
        private string m_Name;

        #endregion

        #region Constructor.

        /// <summary>
        /// Constructor.
        /// </summary>
        public ScreenListLinkButton()
        {
        } // end of constructor.

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="id">an ID of operation screen after the button is pressed.</param>
        /// <param name="name">a Button name.</param>
        public ScreenListLinkButton(
            string id,
            string name)
        {
            m_ID = id;
            m_Name = name;
        } // end of constructor.

        #endregion

        /// <summary>
        /// Clone the instance.
        /// </summary>
        public ScreenListLinkButton Clone()
        {
            // Both fields are strings, so copying them by reference produces an independent clone.
            ScreenListLinkButton obj_ = new ScreenListLinkButton();

            obj_.ID = m_ID;
            obj_.Name = m_Name;

            return obj_;
        } // end of Clone.

        /// <summary>
        /// Compare with an argument.
        /// </summary>
        /// <param name="obj">target instance.</param>
        public bool Equals(ScreenListLinkButton obj)
        {
            // ID and Name are compared ordinally, and a null matches only another null. A null
            // argument returns false.
            if (obj != null)
            {
                if (m_ID == null && obj.ID != null ||
                    m_ID != null && obj.ID == null)
                {
                    return false;
                }
                if (m_ID != null && obj.ID != null && !obj.ID.Equals(m_ID))
                {
                    return false;
                }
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
        /// ID of operation screen after the button is pressed.Property.
        /// </summary>
        public string ID
        {
            get
            {
                return m_ID;
            }

            set
            {
                m_ID = value;
            }

        } // end of ID.

        /// <summary>
        /// Button name.Property.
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

    } // end of ScreenListLinkButton Class.
}
