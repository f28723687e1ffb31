/*
 * Builds and sends a request that deletes an icon on a device, and converts it to and from the
 * ReqDeleteIcon message. Callers set IconType and the identifiers that type needs, then call Send,
 * which hands this object to a SetupClient. ToReqDeleteIcon uses the icon type to decide which
 * identifiers go into the message. Parse fills the fields back from a received ReqDeleteIcon. A
 * rejected request is reported through the inherited nack fields and a false return, not through
 * an exception.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class DeleteIconRequest : SetupAppRequest
    {
        #region Fields
        private int m_ApplicationNo;
        private string m_ApplicationID;
        private IconType m_IconType;
        private int m_IconNo;
        private int m_ApplicationGroupNo;

        private ReqDeleteIcon m_BaseObject;
        #endregion
        #region Constructors and Destructor
        public DeleteIconRequest()
        {
            // Message name this request is identified by when sent.
            m_MessageName = "AppReqExtDeleteIcon";
        }
        #endregion
        #region Methods

        /// <summary>
        /// Clears the previous nack result first, so the nack fields describe only this call. The
        /// client protocol's application type must be AuthenticationApp, or
        /// InvalidOperationException is thrown before any client is obtained. An
        /// SDKLibraryNackException makes the method return false and keeps the error. Any other
        /// exception from the client propagates.
        /// </summary>
        public bool Send(string address, string adminPassword)
        {
            m_NackError = null;
            m_HasNackError = false;

            if ((ApplicationType)ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.AuthenticationApp)
            {
                throw new System.InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType);
            }

            // The client for this address is given this request's protocol before the call.
            SetupClient client = SetupClientManager.GetSetupClient(address);
            client.SetClientProtocol(ClientProtocol);

            try
            {
                client.DeleteIcon(this, adminPassword);
                return true;
            }
            catch (SDKLibraryNackException e)
            {
                m_NackError = e;
                m_HasNackError = true;
                return false;
            }
        }

        public ReqDeleteIcon ToReqDeleteIcon()
        {
            ReqDeleteIcon reqDeleteIcon = new ReqDeleteIcon();
            // The icon type is sent as its underlying integer value in text.
            reqDeleteIcon.IconType = ((int)m_IconType).ToString();

            // ApplicationLogo sends the type and the application registration. Common also adds
            // the icon number. Group sends only the group number. Any other type sends the type
            // alone and ignores the other fields.
            if (m_IconType == Facade.IconType.ApplicationLogo || m_IconType == Facade.IconType.Common)
            {
                reqDeleteIcon.ApplicationRegistration = new IF.ReqDeleteIconNS.ApplicationRegistration();
                reqDeleteIcon.ApplicationRegistration.No = this.m_ApplicationNo.ToString();
                reqDeleteIcon.ApplicationRegistration.ID = this.m_ApplicationID;
            }

            if (m_IconType == Facade.IconType.Common)
            {
                reqDeleteIcon.Icon = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteIconNS.Icon();
                reqDeleteIcon.Icon.No = this.IconNo.ToString();
            }

            if (m_IconType == Facade.IconType.Group)
            {
                reqDeleteIcon.ApplicationGroupingSetting = new IF.ReqDeleteIconNS.ApplicationGroupingSetting();
                reqDeleteIcon.ApplicationGroupingSetting.GroupNo = this.m_ApplicationGroupNo.ToString();
            }

            return reqDeleteIcon;
        }

        /// <summary>
        /// Each element is read only when present, so an absent one leaves its field as it was.
        /// Numbers go through int.Parse, which throws FormatException on non-numeric text.
        /// </summary>
        public void Parse(ReqDeleteIcon source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            if (source.ApplicationRegistration != null)
            {
                if (source.ApplicationRegistration.ID != null)
                {
                    this.m_ApplicationID = source.ApplicationRegistration.ID;
                }
                if (source.ApplicationRegistration.No != null)
                {
                    this.m_ApplicationNo = int.Parse(source.ApplicationRegistration.No);
                }
            }


            // An empty icon type string is skipped like a null one. The cast accepts any integer,
            // including values that no IconType member names.
            if (source.IconType != null && source.IconType != "")
            {
                this.m_IconType = (IconType)(int.Parse(source.IconType));
            }


            if (source.Icon != null)
            {
                if (source.Icon.No != null)
                {
                    this.m_IconNo = int.Parse(source.Icon.No);
                }
            }


            if (source.ApplicationGroupingSetting != null)
            {
                if (source.ApplicationGroupingSetting.GroupNo != null)
                {
                    this.m_ApplicationGroupNo = int.Parse(source.ApplicationGroupingSetting.GroupNo);
                }
            }
        }
        #endregion
        #region Properties

        public int ApplicationNo
        {
            get { return this.m_ApplicationNo; }
            set { this.m_ApplicationNo = value; }
        }

        /// <summary>
        /// You use this property if you specify registering application.(you specify application icon, common icon)
        /// </summary>
        public string ApplicationID
        {
            get { return this.m_ApplicationID; }
            set { this.m_ApplicationID = value; }
        }

        public IconType IconType
        {
            get { return this.m_IconType; }
            set { this.m_IconType = value; }
        }

        /// <summary>
        /// You use this property if you specify registering common icon.
        /// </summary>
        public int IconNo
        {
            get { return this.m_IconNo; }
            set { this.m_IconNo = value; }
        }

        /// <summary>
        /// You use this property if you specify application group icon.
        /// </summary>
        public int ApplicationGroupNo
        {
            get { return this.m_ApplicationGroupNo; }
            set { this.m_ApplicationGroupNo = value; }
        }


        /// <summary>
        /// Gets or sets the ReqDeleteIcon object.
        /// </summary>
        public ReqDeleteIcon BaseObject
        {
            get { return this.m_BaseObject; }
            set { this.m_BaseObject = value; }
        }
        #endregion

    }
}
