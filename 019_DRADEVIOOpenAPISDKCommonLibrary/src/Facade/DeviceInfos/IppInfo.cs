/*
 * Describes a device's IPP printing setup: an enabled flag, printer name, location and information
 * text, whether jobs are accepted, and user-authentication sync. It also holds authentication
 * data, URIs and supported operations in nested objects. Scalar values are fixed at construction
 * and only read back. The three nested objects are created empty and handed out by reference, so
 * callers fill them in place. The internal constructor builds a disabled placeholder, and either
 * public constructor marks the object enabled.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class IppInfo
    {
        private bool m_Enabled;
        private string m_PrinterName;
        private string m_PrinterLocation;
        private string m_PrinterInfomation;
        private bool m_AcceptingJob;
        private bool m_UserAuthSync;
        private IppAuthenticationInfo m_Authentication;
        private IppUriInfoCollection m_Uris;
        private IppSupportOperationInfoCollection m_SupportOperations;

        /// <summary>
        /// Placeholder state uses empty strings instead of null and empty nested objects, so a
        /// reader can inspect the instance without null checks.
        /// </summary>
        internal IppInfo()
        {
            this.m_Enabled = false;
            this.m_PrinterName = string.Empty;
            this.m_PrinterLocation = string.Empty;
            this.m_PrinterInfomation = string.Empty;
            this.m_AcceptingJob = false;
            this.m_UserAuthSync = false;
            this.m_Authentication = new IppAuthenticationInfo();
            this.m_Uris = new IppUriInfoCollection();
            this.m_SupportOperations = new IppSupportOperationInfoCollection();
        }

        /// <summary>
        /// Sets Enabled to true. UserAuthSync is not assigned here, so it keeps the bool default of
        /// false. String arguments are stored without any null check.
        /// </summary>
        public IppInfo(string printName, string printerLocation, string printerInfomation, bool acceptingJob)
        {
            this.m_Enabled = true;
            this.m_PrinterName = printName;
            this.m_PrinterLocation = printerLocation;
            this.m_PrinterInfomation = printerInfomation;
            this.m_AcceptingJob = acceptingJob;
            this.m_Authentication = new IppAuthenticationInfo();
            this.m_Uris = new IppUriInfoCollection();
            this.m_SupportOperations = new IppSupportOperationInfoCollection();
        }

        /// <summary>
        /// Same as the four-argument form, except that UserAuthSync takes the given value.
        /// </summary>
        public IppInfo(string printName, string printerLocation, string printerInfomation, bool acceptingJob, bool UserAuthSync)
        {
            this.m_Enabled = true;
            this.m_PrinterName = printName;
            this.m_PrinterLocation = printerLocation;
            this.m_PrinterInfomation = printerInfomation;
            this.m_AcceptingJob = acceptingJob;
            this.m_UserAuthSync = UserAuthSync;
            this.m_Authentication = new IppAuthenticationInfo();
            this.m_Uris = new IppUriInfoCollection();
            this.m_SupportOperations = new IppSupportOperationInfoCollection();
        }

        public bool Enabled
        {
            get
            {
                return this.m_Enabled;
            }
        }

        public string PrinterName
        {
            get
            {
                return this.m_PrinterName;
            }
        }

        public string PrinterLocation
        {
            get
            {
                return this.m_PrinterLocation;
            }
        }

        public string PrinterInfomation
        {
            get
            {
                return this.m_PrinterInfomation;
            }
        }

        public bool AcceptingJob
        {
            get
            {
                return this.m_AcceptingJob;
            }
        }

        public bool UserAuthSync
        {
            get
            {
                return this.m_UserAuthSync;
            }
        }

        public IppAuthenticationInfo IppAuthentication
        {
            get
            {
                return this.m_Authentication;
            }
        }

        /// <summary>
        /// Always returns the same collection object, and there is no setter to replace it. Items
        /// added through this property therefore stay part of this IppInfo.
        /// </summary>
        public IppUriInfoCollection Uris
        {
            get
            {
                return this.m_Uris;
            }
        }

        public IppSupportOperationInfoCollection SupportOperations
        {
            get
            {
                return this.m_SupportOperations;
            }
        }
    }
}
