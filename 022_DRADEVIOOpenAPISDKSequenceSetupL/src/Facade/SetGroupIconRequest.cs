using System;
using System.IO;
using System.Xml.XPath;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Class of Request for setting group icon 
    /// </summary>
    public class SetGroupIconRequest : SetIconRequest
    {
        // Form attributes //
        private GroupingSetting m_GroupingSetting;

        /// <summary>
        /// The constructor of SetGroupIconRequest
        /// </summary>
        public SetGroupIconRequest()
            : base(IconType.Group)
        {
            m_GroupingSetting = new GroupingSetting();
        }

        ///<summary>
        /// Send message for setting group icon.
        ///</summary> 
        /// <param name="address">IPv4 address of intended device</param>
        /// <param name="adminPassword">Password for administration</param>
        /// <param name="stream">stream of icon image</param>
        /// <remarks>
        /// See the documentation of SDK HOST
        /// </remarks>
        public bool Send(string address, string adminPassword, System.IO.Stream stream)
        {
            // Both Send overloads report failure through these fields, so they are cleared first;
            // otherwise a later success would still show the previous rejection.
            m_NackError = null;
            m_HasNackError = false;

            // There are restrictions about application that can be used in this request.
            if (ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.Fax)
            {
                // The check runs before any client is fetched, so a wrong application type throws
                // without contacting the device and leaves the error fields cleared.
                throw new InvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType);
            }

            SetupClient setupClient = SetupClientManager.GetSetupClient(address);
            // The protocol is applied to the shared client on every call, since the client for an
            // address comes from the manager and may carry settings from another request.
            setupClient.SetClientProtocol(ClientProtocol);

            try
            {
                setupClient.SetGroupIcon(this, adminPassword, stream);
                return true;
            }
            catch (SDKLibraryNackException nackEx)
            {
                // Only device rejections are turned into a false result; any other exception, such
                // as a connection failure, reaches the caller.
                m_NackError = (NackError)nackEx;
                m_HasNackError = true;
                return false;
            }
        }

        ///<summary>
        /// Send message for setting group icon.
        ///</summary> 
        /// <param name="address">IPv4 address of intended device</param>
        /// <param name="adminPassword">Password for administration</param>
        /// <param name="filePath">file path for icon image</param>
        /// <remarks>
        /// See the documentation of SDK HOST
        /// </remarks>
        public bool Send(string address, string adminPassword, string filePath)
        {
            try
            {
                // The file is opened read-only with shared read, and the using block closes it
                // even when the stream overload throws.
                using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    return Send(address, adminPassword, fs);
                }
            }
            catch (SDKLibraryNackException nackEx)
            {
                // A rejection is already recorded and returned as false by the stream overload, so
                // this catch only sees one raised while opening or closing the file.
                m_NackError = (NackError)nackEx;
                m_HasNackError = true;
                return false;
            }
        }

        /// <summary>
        /// Convert for internal class ReqSetIcon 
        /// </summary>
        public override ReqSetIcon ToReqSetIcon()
        {
            ReqSetIcon retMessage = base.ToReqSetIcon();

            // A group icon carries no application registration; the group number below identifies
            // the target instead.
            retMessage.ApplicationRegistration = null;
            retMessage.FileName = "GroupIcon";

            retMessage.GroupIcon = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.GroupIcon();

            retMessage.GroupIcon.ApplicationGroupingSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.ApplicationGroupingSetting();
            // If the GroupingSetting property has been set to null, this line throws a
            // NullReferenceException.
            retMessage.GroupIcon.ApplicationGroupingSetting.GroupNo = m_GroupingSetting.GroupNo.ToString();

            return retMessage;
        }
        /// <summary>
        /// Convert the instance to ReqSetIcon
        /// </summary>
        /// <param name="source">instance of ReqSetIcon to store setting value</param>
        public override void ToReqSetIcon(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.ReqSetIcon source)
        {
            base.ToReqSetIcon(source);
        }

        /// <summary>
        /// Gets/Sets the GroupingSetting 
        /// </summary>
        public GroupingSetting GroupingSetting
        {
            get { return m_GroupingSetting; }
            set { m_GroupingSetting = value; }
        }

    }
}
