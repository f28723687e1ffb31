/*
 * Holds one application's registration settings and saves them to, or loads them from, XML.
 * Derived classes supply the XmlSerializer and the Deserialize step. This base class builds the
 * output path and writes the file in Save, fills the same object from a file in Load, and tests a
 * file in CanLoad. The static LoadFile instead picks the concrete type by trying four serializers
 * in turn and returns a new object. Save takes its folder from the shared
 * SDKServicePointManager.ApplicationRegistration.OutputDirectory and from
 * FunctionVersion.ApplicationType, so both must hold usable values before a save.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public abstract class ApplicationSettingInfo
    {
        /// <summary>
        /// Nothing in this class assigns the serializer, so a derived class must set it before Save
        /// or CanLoad runs. Save dereferences it directly, while CanLoad turns the resulting
        /// exception into false.
        /// </summary>
        protected XmlSerializer m_Serializer;
        protected string m_MFPIPAddress;
        protected int m_No;
        protected string m_Name;
        protected string m_ID;
        protected string m_MfpNode;
        protected FunctionVersion m_FunctionVersion;
        /// <summary>
        /// Only LoadFile sets this to true; Load and Save leave it as it is.
        /// </summary>
        protected bool m_IsLoadedXml;
        /// <summary>
        /// Stays empty until a successful Save, Load or LoadFile stores the full path that was
        /// used.
        /// </summary>
        protected string m_XmlFilePath;
        protected LicenseInfo m_LicenseInfo;

        /// <summary>
        /// Load passes an open stream at position 0 and then reads m_MFPIPAddress. The method
        /// returns nothing, so any values it reads must land in this instance's fields for Load to
        /// see them.
        /// </summary>
        protected abstract void Deserialize(Stream stream);

        /// <summary>
        /// Strings start empty and objects start non-null, so Save can build a file name and read
        /// FunctionVersion.ApplicationType without null checks.
        /// </summary>
        public ApplicationSettingInfo()
        {
            m_FunctionVersion = new FunctionVersion();
            m_IsLoadedXml = false;
            m_XmlFilePath = string.Empty;
            m_MFPIPAddress = string.Empty;
            m_No = 0;
            m_ID = string.Empty;
            m_Name = string.Empty;
            m_MfpNode = string.Empty;
            m_LicenseInfo = new LicenseInfo();
        }

        /// <summary>
        /// save xml file
        /// </summary>
        public void Save()
        {
            // Builds the default name from the address and the number: colons become dots and No
            // is padded to at least three digits. For example, "abc:8080" with No 7 gives
            // "abc.8080-007.xml", and No 1234 gives "abc.8080-1234.xml".
            var filename = new System.Text.StringBuilder(this.m_MFPIPAddress);
            filename = filename.Replace(":", ".");
            filename.Append("-");
            filename.Append(this.m_No.ToString("000"));
            filename.Append(".xml");
            this.Save(filename.ToString());
        }

        /// <summary>
        /// save xml file
        /// </summary>
        public void Save(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                throw new ArgumentNullException("name");
            }

            // Both folder levels are created on demand, and CreateDirectory also builds any
            // missing parent folders.
            string dirPath = SDKServicePointManager.ApplicationRegistration.OutputDirectory;
            if (!Directory.Exists(dirPath))
            {
                Directory.CreateDirectory(dirPath);
            }

            // Files are grouped under a subfolder named after the application type, giving
            // OutputDirectory/ApplicationType/fileName.
            dirPath = dirPath + Path.DirectorySeparatorChar + this.m_FunctionVersion.ApplicationType;
            if (!Directory.Exists(dirPath))
            {
                Directory.CreateDirectory(dirPath);
            }

            dirPath = dirPath + Path.DirectorySeparatorChar + fileName;
            // FileMode.Create overwrites an existing file, so saving twice with the same address
            // and No replaces the earlier XML.
            using (FileStream fs = new FileStream(dirPath, FileMode.Create))
            {
                this.m_Serializer.Serialize(fs, this);
            }
            // The path is stored only after serialization finishes, so a failed write leaves the
            // previous XmlFilePath in place.
            this.m_XmlFilePath = dirPath;
        }

        /// <summary>
        /// load xml file
        /// </summary>
        /// <param name="path">xml file path</param>
        public void Load(string path)
        {
            if (!File.Exists(path))
            {
                throw new FileNotFoundException(path);
            }

            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                this.Deserialize(fs);

                // If the derived Deserialize left the address empty, the code falls back to the
                // first IPAddress element anywhere in the document, whatever its parent.
                if (string.IsNullOrEmpty(m_MFPIPAddress))
                {
                    XmlDocument doc = new XmlDocument();
                    // A null resolver stops XmlDocument from fetching external DTDs or entities
                    // while it parses the file.
                    doc.XmlResolver = null;
                    // Deserialize has already read the stream, so it is rewound to read the same
                    // bytes again.
                    fs.Position = 0;
                    doc.Load(fs);

                    XmlNodeList nodes = doc.GetElementsByTagName("IPAddress");
                    if (nodes != null && nodes.Count > 0)
                    {
                        this.m_MFPIPAddress = nodes[0].InnerText;
                    }
                }
                this.m_XmlFilePath = path;
            }
        }

        /// <summary>
        /// Reports whether this instance's serializer accepts the file's root element. A missing
        /// file, or any exception while opening or reading (including an unset serializer), yields
        /// false instead of throwing.
        /// </summary>
        public bool CanLoad(string path)
        {
            if (!File.Exists(path))
            {
                return false;
            }

            try
            {
                using (FileStream fs = new FileStream(path, FileMode.Open))
                {
                    using (XmlReader reader = XmlReader.Create(fs))
                    {
                        return this.m_Serializer.CanDeserialize(reader);
                    }
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// load xml file
        /// </summary>
        /// <param name="path">xml file path</param>
        public static ApplicationSettingInfo LoadFile(string path)
        {
            // Tries the known setting types in a fixed order: Auth, Pull, Scan, then
            // GeneralBrowser. It deserializes with the first serializer that accepts the root
            // element. A file that none accepts raises NotSupportedException with the path in the
            // message.
            if (!File.Exists(path))
            {
                throw new FileNotFoundException(path);
            }

            using (FileStream fs = new FileStream(path, FileMode.Open))
            {
                // One reader is shared by every check and is closed in the finally block; the
                // using block disposes the file stream.
                XmlReader reader = XmlReader.Create(fs);
                ApplicationSettingInfo appsettingfile = null;
                try
                {
                    XmlSerializer serializerAuthApp = new XmlSerializer(typeof(AuthApplicationSettingInfo));
                    if (serializerAuthApp.CanDeserialize(reader))
                    {
                        appsettingfile = (AuthApplicationSettingInfo)serializerAuthApp.Deserialize(reader);
                    }
                    else
                    {
                        XmlSerializer serializerPullApp = new XmlSerializer(typeof(PullApplicationSettingInfo));
                        if (serializerPullApp.CanDeserialize(reader))
                        {
                            appsettingfile = (PullApplicationSettingInfo)serializerPullApp.Deserialize(reader);
                        }
                        else
                        {
                            XmlSerializer serializerScanApp = new XmlSerializer(typeof(ScanApplicationSettingInfo));
                            if (serializerScanApp.CanDeserialize(reader))
                            {
                                appsettingfile = (ScanApplicationSettingInfo)serializerScanApp.Deserialize(reader);
                            }
                            else
                            {
                                XmlSerializer serializerGeneralBrowserApp = new XmlSerializer(typeof(GeneralBrowserApplicationSettingInfo));
                                if (serializerGeneralBrowserApp.CanDeserialize(reader))
                                {
                                    appsettingfile = (GeneralBrowserApplicationSettingInfo)serializerGeneralBrowserApp.Deserialize(reader);
                                }
                                else
                                {
                                    throw new NotSupportedException("This type is not supported: " + path);
                                }
                            }
                        }
                    }
                }
                finally
                {
                    reader.Close();
                }

                // appsettingfile cannot be null here, because the only branch that leaves it null
                // throws first. The returned object is marked as loaded from XML and keeps its
                // source path.
                appsettingfile.m_IsLoadedXml = true;
                appsettingfile.m_XmlFilePath = path;
                return appsettingfile;
            }
        }

        public string MFPIPAddress
        {
            get
            {
                return this.m_MFPIPAddress;
            }
            set
            {
                this.m_MFPIPAddress = value;
            }
        }

        public int No
        {
            get
            {
                return this.m_No;
            }
            set
            {
                this.m_No = value;
            }
        }

        public string Name
        {
            get
            {
                return this.m_Name;
            }
            set
            {
                this.m_Name = value;
            }
        }

        public string ID
        {
            get
            {
                return this.m_ID;
            }
            set
            {
                this.m_ID = value;
            }
        }

        public string MfpNode
        {
            get
            {
                return this.m_MfpNode;
            }
            set
            {
                this.m_MfpNode = value;
            }
        }

        public FunctionVersion FunctionVersion
        {
            get
            {
                return this.m_FunctionVersion;
            }
            set
            {
                // Null is refused because Save reads FunctionVersion.ApplicationType to build the
                // folder path.
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                this.m_FunctionVersion = value;
            }
        }

        public bool IsLoadedXml
        {
            get
            {
                return this.m_IsLoadedXml;
            }
        }

        public string XmlFilePath
        {
            get
            {
                return this.m_XmlFilePath;
            }
        }

        public LicenseInfo LicenseInfo
        {
            get
            {
                return this.m_LicenseInfo;
            }
        }
    }
}
