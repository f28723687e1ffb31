using System;
using System.IO;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LicenseInfoNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RegistrationTypeNS;
// the request's registration (ToReqApplicationRegistration sends it), not the reply's
using ApplicationRegistration = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ApplicationRegistration;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// SDK application setting base class
    /// </summary>
    public abstract class ApplicationSetting
    {
        /// <summary>
        /// Local variables
        /// </summary>
        /// <summary>
        /// Instance of ApplicationRegistration
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;

        /// <summary>
        /// Instance of AutoNumbering
        /// </summary>
        private Boolean m_AutoNumbering;

        /// <summary>
        /// Instance of LogoIcon
        /// </summary>
        private IconRegistrationItem m_LogoIcon;

        /// <summary>
        /// Instance of CommonIcons
        /// </summary>
        private IconRegistrationItemCollection m_CommonIcons;

        /// <summary>
        /// Instance of LicenseInfo
        /// </summary>
        private LicenseInfo m_LicenseInfo;

        /// <summary>
        /// Instance of SolutionKey
        /// </summary>
        private string m_SolutionKeyFilePath;

        /// <summary>
        /// To convert the original data struct into the data struct to be sent the method
        /// </summary>
        public abstract DetailSetting ToDetailSetting();

        /// <summary>
        /// To convert the original data struct into the data struct to be sent the method
        /// </summary>
        /// <param name="source">The original data for parsing</param>
        public abstract void Parse(DetailSetting source);

        /// public constructor

        /// <summary>
        /// The operator to create an object<BR />
        /// Initialize any variable which has a primitive type in appropriate valid values.
        /// Create an instance in each variable with the object type arranged in the element.
        /// </summary>
        public ApplicationSetting()
            : this(true, 1, String.Empty, String.Empty, String.Empty)
        {
        }

        /// <summary>
        /// The operator to create an object<BR />
        /// Initialize any variable which has a primitive type in appropriate valid values.
        /// Create an instance in each variable with the object type arranged in the element.
        /// </summary>
        /// <param name="no">no</param>
        /// <param name="name">name</param>
        /// <param name="id">id</param>
        /// <param name="node">node</param>
        public ApplicationSetting(int no, string name, string id, string node)
            : this(false, no, name, id, node)
        {
        }

        /// <summary>
        /// The operator to create an object<BR />
        /// Initialize any variable which has a primitive type in appropriate valid values.
        /// Create an instance in each variable with the object type arranged in the element.
        /// </summary>
        /// <param name="no">no</param>
        /// <param name="name">name</param>
        /// <param name="id">id</param>
        /// <param name="node">node</param>
        /// <param name="solutionKeyFilePath">solutionKeyFilePath</param>
        public ApplicationSetting(int no, string name, string id, string node, string solutionKeyFilePath)
            : this(false, no, name, id, node, solutionKeyFilePath)
        {
        }

        /// <summary>
        /// The operator to create an object<BR />
        /// Initialize any variable which has a primitive type in appropriate valid values.
        /// Create an instance in each variable with the object type arranged in the element.
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="id">id</param>
        /// <param name="node">node</param>
        public ApplicationSetting(string name, string id, string node)
            : this(true, 1, name, id, node)
        {
        }

        /// <summary>
        /// The operator to create an object<BR />
        /// Initialize any variable which has a primitive type in appropriate valid values.
        /// Create an instance in each variable with the object type arranged in the element.
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="id">id</param>
        /// <param name="node">node</param>
        /// <param name="solutionKeyFilePath">solutionKeyFilePath</param>
        public ApplicationSetting(string name, string id, string node, string solutionKeyFilePath)
            : this(true, 1, name, id, node, solutionKeyFilePath)
        {
        }

        /// <summary>
        /// The operator to create an object<BR />
        /// Initialize any variable which has a primitive type in appropriate valid values.
        /// Create an instance in each variable with the object type arranged in the element.
        /// </summary>
        /// <param name="autoNumbering">autoNumbering</param>
        /// <param name="no">no</param>
        /// <param name="name">name</param>
        /// <param name="id">id</param>
        /// <param name="node">node</param>
        private ApplicationSetting(bool autoNumbering, int no, string name, string id, string node)
        {
            // The public constructors without a number pass autoNumbering true with no 1; those
            // with a number pass false.
            m_AutoNumbering = autoNumbering;

            // No is kept as the decimal text of the int, so the No property parses it back and a
            // non-numeric value set through Parse makes that getter throw.
            m_ApplicationRegistration = new ApplicationRegistration();
            m_ApplicationRegistration.No = no.ToString();
            m_ApplicationRegistration.Name = name;
            m_ApplicationRegistration.ID = id;
            m_ApplicationRegistration.Node = node;

            // There is no logo by default, while the icon collection and license info always start
            // as empty instances.
            m_LogoIcon = null;

            m_CommonIcons = new IconRegistrationItemCollection();
            m_LicenseInfo = new LicenseInfo();
        }

        /// <summary>
        /// The operator to create an object<BR />
        /// Initialize any variable which has a primitive type in appropriate valid values.
        /// Create an instance in each variable with the object type arranged in the element.
        /// </summary>
        /// <param name="autoNumbering">autoNumbering</param>
        /// <param name="no">no</param>
        /// <param name="name">name</param>
        /// <param name="id">id</param>
        /// <param name="node">node</param>
        /// <param name="solutionKeyFilePath">solutionKeyFilePath</param>
        private ApplicationSetting(bool autoNumbering, int no, string name, string id, string node, string solutionKeyFilePath)
        {
            m_AutoNumbering = autoNumbering;

            m_ApplicationRegistration = new ApplicationRegistration();
            m_ApplicationRegistration.No = no.ToString();
            m_ApplicationRegistration.Name = name;
            m_ApplicationRegistration.ID = id;
            m_ApplicationRegistration.Node = node;

            m_LogoIcon = null;

            m_CommonIcons = new IconRegistrationItemCollection();
            // Only this overload sets the key path; the other one leaves it null, which makes
            // ToReqApplicationRegistration send no solution key.
            m_SolutionKeyFilePath = solutionKeyFilePath;
            m_LicenseInfo = new LicenseInfo();
        }

        private string GetSolutionKeyWithFile(string solutionKeyFilePath)
        {
            string aret = string.Empty;

            // If there is not the solution key file, Create SDKException and throw it.
            if (File.Exists(solutionKeyFilePath) == false)
            {
                // A missing key file throws here, before the file is opened, rather than sending a
                // request without a key.
                throw new SDKLibraryFileNotFoundException("Unable to find the filePath parameter.", solutionKeyFilePath);
            }

            // FileShare.Read lets other readers open the file at the same time, while writers are
            // blocked until it is closed.
            using (FileStream fs = new FileStream(solutionKeyFilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                // Read of file contents
                Byte[] binData = new Byte[fs.Length];
                // The return value of Read is not checked, and a short read would leave zeros at
                // the end of the buffer.
                fs.Read(binData, 0, binData.Length);
                // The bytes become uppercase hex with the dashes removed, two characters per byte;
                // for example, bytes 0x0A 0xFF give "0AFF".
                aret = BitConverter.ToString(binData).Replace("-", "");
            }

            return (aret);
        }

        /// <summary>
        /// Convert into Application registration
        /// </summary>
        /// <returns>ReqApplicationRegistration instance</returns>
        public ReqApplicationRegistration ToReqApplicationRegistration()
        {
            ReqApplicationRegistration aret = new ReqApplicationRegistration();

            // Set of RegistrationType
            aret.RegistrationType = new RegistrationType();
            // Type "1" marks automatic numbering and "3" a fixed number;
            // Parse(ReqApplicationRegistration) reads "1" back as automatic and any other value as
            // fixed.
            if (m_AutoNumbering)
            {
                aret.RegistrationType.Type = "1";
            }
            else
            {
                aret.RegistrationType.Type = "3";
            }

            // Set of Main information
            aret.ApplicationRegistration = m_ApplicationRegistration.Clone();

            if (m_AutoNumbering)
            {
                // With automatic numbering, No is left out of the request even though a number is
                // stored.
                aret.ApplicationRegistration.No = null;
            }

            // A null or empty path means no key; any other path must exist or the call throws.
            if ((m_SolutionKeyFilePath != null) && (m_SolutionKeyFilePath.Equals(String.Empty) == false))
            {
                aret.SolutionKey = GetSolutionKeyWithFile(m_SolutionKeyFilePath);
            }

            // The subclass builds the detail part last, after the common fields are set.
            aret.DetailSetting = ToDetailSetting();

            return (aret);
        }

        /// <summary>
        /// To convert the original data struct into the data struct to be sent the method
        /// </summary>
        /// <param name="source">The original data for parsing</param>
        public virtual void Parse(ResGetApplicationDetails source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // A device response always describes a fixed number, so automatic numbering is turned
            // off.
            this.AutoNumbering = false;

            if (source.ApplicationRegistration != null)
            {
                // ID is not copied from the response, so the ID this instance already has is kept.
                m_ApplicationRegistration.No = source.ApplicationRegistration.No;
                m_ApplicationRegistration.Name = source.ApplicationRegistration.Name;
                m_ApplicationRegistration.Node = source.ApplicationRegistration.Node;

                if (source.ApplicationRegistration.FunctionVersion != null)
                {
                    m_ApplicationRegistration.FunctionVersion = source.ApplicationRegistration.FunctionVersion.Clone();
                }

                // License info is read only when ApplicationRegistration is present; otherwise the
                // current license info is kept.
                if (source.LicenseInfo != null)
                {
                    m_LicenseInfo = source.LicenseInfo.Clone();
                }
            }

            if (source.DetailSetting != null)
            {
                // The call goes to the abstract overload for DetailSetting, so each subclass reads
                // its own details.
                this.Parse(source.DetailSetting);
            }
        }

        /// <summary>
        /// To convert the original data struct into the data struct to be sent the method
        /// </summary>
        /// <param name="source">The original data for parsing</param>
        public virtual void Parse(ReqApplicationRegistration source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // RegistrationType is used without a null check, so a request without it throws here.
            if (source.RegistrationType.Type == "1")
            {
                this.AutoNumbering = true;
            }
            else
            {
                this.AutoNumbering = false;
            }

            if (source.ApplicationRegistration != null)
            {
                // Unlike the response overload, this one also copies ID; license info and the
                // solution key are not read from the request.
                m_ApplicationRegistration.No = source.ApplicationRegistration.No;
                m_ApplicationRegistration.Name = source.ApplicationRegistration.Name;
                m_ApplicationRegistration.Node = source.ApplicationRegistration.Node;
                m_ApplicationRegistration.ID = source.ApplicationRegistration.ID;

                if (source.ApplicationRegistration.FunctionVersion != null)
                {
                    m_ApplicationRegistration.FunctionVersion = source.ApplicationRegistration.FunctionVersion.Clone();
                }
            }

            if (source.DetailSetting != null)
            {
                this.Parse(source.DetailSetting);
            }
        }

        /// <summary>
        /// A getter/setter of the variable m_AutoNumbering (AutoNumbering)
        /// </summary>
        public Boolean AutoNumbering
        {
            get { return m_AutoNumbering; }
            set { m_AutoNumbering = value; }
        }

        /// <summary>
        /// A getter/setter of the variable m_ApplicationRegistration/No (Number)
        /// </summary>
        public int No
        {
            // Throws if No is null, which happens after parsing a request or response whose No was
            // absent.
            get { return int.Parse(m_ApplicationRegistration.No); }
            set { m_ApplicationRegistration.No = value.ToString(); }
        }

        /// <summary>
        /// A getter/setter of the variable m_ApplicationRegistration/Name (Name)
        /// </summary>
        public String Name
        {
            get { return m_ApplicationRegistration.Name; }
            set { m_ApplicationRegistration.Name = value; }
        }

        /// <summary>
        /// A getter/setter of the variable m_ApplicationRegistration/ID (ID)
        /// </summary>
        public String ID
        {
            get { return m_ApplicationRegistration.ID; }
            set { m_ApplicationRegistration.ID = value; }
        }

        /// <summary>
        /// A getter/setter of the variable m_ApplicationRegistration/Node (Node)
        /// </summary>
        public String Node
        {
            get { return m_ApplicationRegistration.Node; }
            set { m_ApplicationRegistration.Node = value; }
        }

        /// <summary>
        /// A getter/setter of the variable m_ApplicationRegistration/FunctionVersion (FunctionVersion)
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get { return m_ApplicationRegistration.FunctionVersion; }
            set { m_ApplicationRegistration.FunctionVersion = value; }
        }

        /// <summary>
        /// A getter/setter of the variable m_LicenseInfo (LicenseInfo)
        /// </summary>
        public LicenseInfo LicenseInfo
        {
            get { return m_LicenseInfo; }
            set { m_LicenseInfo = value; }
        }

        /// <summary>
        /// A getter/setter of the variable m_LogoIcon (LogoIcon)
        /// </summary>
        public IconRegistrationItem LogoIcon
        {
            get { return m_LogoIcon; }
            set { m_LogoIcon = value; }
        }

        /// <summary>
        /// A getter/setter of the variable m_CommonIcons (CommonIcons)
        /// </summary>
        public IconRegistrationItemCollection CommonIcons
        {
            get { return m_CommonIcons; }
            set { m_CommonIcons = value; }
        }

        /// <summary>
        /// A getter/setter of the variable m_SolutionKeyFilePath
        /// </summary>
        public string SolutionKeyFilePath
        {
            get { return m_SolutionKeyFilePath; }
            set { m_SolutionKeyFilePath = value; }
        }
    }
}
