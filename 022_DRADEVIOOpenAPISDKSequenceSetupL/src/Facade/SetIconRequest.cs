using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Class that provides basic funcitons for Set Icon.
    /// </summary>
    public abstract class SetIconRequest : SetupAppRequest
    {
        private int m_ApplicationNo;
        private string m_ApplicationID;
        private IconType m_IconType;
        private ReqSetIcon m_BaseObject;

        /// <summary>
        /// Constructor with initializing arguments.
        /// </summary>
        /// <param name="iconType">Icon type.</param>
        public SetIconRequest(IconType iconType)
        {
            // The base constructor runs first and sets the default message name; this line
            // replaces it for icon requests.
            m_MessageName = "AppReqExtSetIcon";
            m_IconType = iconType;
        }

        /// <summary>
        /// Converts current settings to ReqSetIcon object.
        /// </summary>
        /// <returns>a <code>ReqSetIcon</code> object.</returns>
        public virtual ReqSetIcon ToReqSetIcon()
        {
            ReqSetIcon setIcon = new ReqSetIcon();
            setIcon.ApplicationRegistration = new IF.ReqSetIconNS.ApplicationRegistration();
            setIcon.ApplicationRegistration.ID =  m_ApplicationID;
            // The number is sent as decimal text; an application number that was never set is sent
            // as "0".
            setIcon.ApplicationRegistration.No = m_ApplicationNo.ToString();
            // The icon type is sent as its numeric enum value, which is what the parse method
            // reads back.
            setIcon.IconType = ((int)m_IconType).ToString();
            return setIcon;
        }

        /// <summary>
        /// This method allows you to set OAP message body with the source object.
        /// </summary>
        /// <param name="source">a <code>ReqSetIcon</code> object.</param>
        public virtual void ToReqSetIcon(ReqSetIcon source)
        {
            // Despite its name, this overload reads a message into this object. Unlike the rest of
            // the library, it throws the standard ArgumentNullException.
            if(source == null) throw new ArgumentNullException("source");
            if(source.ApplicationRegistration != null)
            {
                if(source.ApplicationRegistration.ID != null)
                {
                    m_ApplicationID = source.ApplicationRegistration.ID;
                }
                if(source.ApplicationRegistration.No != null)
                {
                    // int.Parse throws on text that is not numeric. The icon type cast below does
                    // not check that the number is a defined IconType value.
                    m_ApplicationNo = int.Parse(source.ApplicationRegistration.No);
                }
            }
            if(source.IconType != null)
            {
               m_IconType = (IconType) int.Parse(source.IconType);
            }
        }

        /// <summary>
        /// This method allows you to set application number.
        /// </summary>
        public int ApplicationNo
        {
            set
            {
                m_ApplicationNo = value;
            }
            get
            {
                return m_ApplicationNo;
            }
        }

        /// <summary>
        /// This method allows you to set application id.
        /// </summary>
        public string ApplicationID
        {
            set
            {
                m_ApplicationID = value;
            }
            get
            {
                return m_ApplicationID;
            }
        }

        /// <summary>
        /// This method allows you to set icon type.
        /// </summary>
        public IconType IconType
        {
            set
            {
                m_IconType = value;
            }
            get
            {
                return m_IconType;
            }
        }

        public ReqSetIcon BaseObject
        {
            get
            {
                return m_BaseObject;
            }
            set
            {
                m_BaseObject = value;
            }
        }
    }
}
