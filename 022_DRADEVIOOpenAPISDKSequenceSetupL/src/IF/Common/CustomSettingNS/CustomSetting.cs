using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS
{
    /// <summary>
    /// Custom Settings
    /// </summary>
    public class CustomSetting
    {
        /// <summary>
        /// The string fields are raw XML values, and ControlList and Icon are optional children
        /// that may be null.
        /// </summary>
        private string m_ID;
        private string m_Type;
        private string m_Interlock;
        private string m_Name;
        private ControlList m_ControlList;
        private Icon m_Icon;
        
        /// <summary>
        /// Constructor
        /// </summary>
        public CustomSetting()
        {
            // The string fields also start as null.
            m_ControlList = null;
            m_Icon = null;
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="id">The ID to uniquely identify customer-defined settings.
        /// For the range of valid values, refer to “ID of Custom Setting” in “XML Schema Values and Description (Common).”</param>
        /// <param name="type">Type of custom settings
        /// [System: System setting]
        /// [User Name: User name setting]
        /// [E-mail: Email setting]
        /// [Fax: Fax setting]
        /// [StorageSetting: Storage setting]
        /// [File Name: File name, etc.]
        /// [Other: Others]
        /// [ScanFilePgmMDirect: File transmission in direct mode]
        /// [ScanFilePgmM: File transmission in normal mode]
        /// [ScanToWebdavPgm: WebDAV transmission]
        /// [ScanPgmMDirect: Scan transmission in direct mode]
        /// [ScanPgmM: Scan transmission in normal mode]
        /// [ScanToBoxPgm: Transmission to public/personal/group box]
        /// [ScanToMediaPgm: Storing in external memory]
        /// [BasicCopyDirect: Basic copy direct]
        /// [BasicCopy: Basic copy]
        /// [GeneralBrowser: General browsing settings]
        /// [GrandGui: The Installable FW settings]
        /// [InkAdjust: Ink adjustment settings]
        /// [PrintPageNumber: Page number printing]
        /// [LongPaperCutSetting: Long paper cutting settings]
        /// [LongPaperCutPerPageSetting: Long paper cutting per page settings]
        /// [LongPaperCutPerMediaSetting: Long paper cutting per media settings]
        /// [HelpUrl: Help button settings]
        /// [UserSignatureImage: User signature image settings]
        /// [UserManual: html manual settings]
        /// [CustomInfo: Custom info button settings]
        /// [PbxSettingPgm: PBX setting]
        /// [ScanToMediaRoot: Storing in external memory]
        /// [ScanToMediaRoot: Country selection settings]
        /// [ImageControlDensity: Image setmode Density]
        /// [ImageControlScene: Image setmode Scene]
        /// [ProfileSettings: Profile Settings]
        /// [ScanPullPrintPgmD: ScanPullPrint]
        /// [MFPConfiguration: MFPConfiguration]
        /// [TotalCounter: TotalCounter]
        /// [FunctionCounter: FunctionCounter]
        /// [UserCounter: UserCounter]
        /// [ConfirmRecipient: Confirm Recipient]
        /// [ScreenCopyOption: ScreenCopyOption]
        /// [ScreenPrintOption: ScreenPrintOption]
        /// [ScreenScanOption: ScreenCopyOption]
        /// [WarmupMode: Warmup Mode]
        /// [DefAppPrinter: DefAppPrinter]
        /// For the range of valid values, refer to “XML Schema Values and Description (Common).”</param>
        /// <param name="name">Name of custom settings
        /// Default setting [empty character string]
        /// For the range of valid values, refer to “Name for Custom Setting” in “XML Schema Values and Description (Common).”</param>
        public CustomSetting(string id, string type, string name)
        {
            // This overload sets only ID, Type and Name; Interlock, ControlList and Icon stay
            // null.
            m_ID = id;
            m_Type = type;
            m_Name = name;
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="id">The ID to uniquely identify customer-defined settings.
        /// For the range of valid values, refer to “ID of Custom Setting” in “XML Schema Values and Description (Common).”</param>
        /// <param name="interlock">Whether items in custom settings are interlocked with the touch panel
        /// [true: Enable]
        /// [false: Disable]
        /// Default value [true] </param>
        /// <param name="name">Name of custom settings
        /// Default setting [empty character string]
        /// For the range of valid values, refer to “Name for Custom Setting” in “XML Schema Values and Description (Common).”</param>
        /// <param name="controlList">Custom items setting data configured by controlling on the device screen </param>
        /// <param name="icon">Icon of user-defined setting items </param>
        public CustomSetting(string id, string interlock,
            string name, ControlList controlList, Icon icon)
        {
            // This overload sets no Type, so Type stays null, and Type takes part in Equals.
            m_ID = id;
            m_Interlock = interlock;
            m_Name = name;
            m_ControlList = controlList;
            m_Icon = icon;
        }
        
        /// <summary>
        /// Clone
        /// </summary>
        public CustomSetting Clone()
        {
            // The nested ControlList and Icon are deep-cloned when present; the strings are
            // copied.
            CustomSetting t = new CustomSetting();
            t.ID = this.m_ID;
            t.Type = this.m_Type;
            t.Interlock = this.m_Interlock;
            t.Name = this.m_Name;
            if (null != this.m_ControlList)
            {
                t.ControlList = this.m_ControlList.Clone();
            }
            if (null != this.m_Icon)
            {
                t.Icon = this.m_Icon.Clone();
            }
            return t;
        }

        /// <summary>
        /// Equality Comparison
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>
        /// Match result
        /// [true:Match][false:Mismatch]
        /// </returns>
        public bool Equals(CustomSetting obj)
        {
            // The six fields are compared in order and the method returns at the first mismatch;
            // null equals only null.
            if (null != obj)
            {
                if (((null == this.m_ID) && (null != obj.ID)) ||
                    ((null != this.m_ID) && (null == obj.ID)))
                {
                    return false;
                }
                else if ((null != this.m_ID) && (null != obj.ID))
                {
                    if (!obj.ID.Equals(this.m_ID))
                    {
                        return false;
                    }
                }

                if (((null == this.m_Type) && (null != obj.Type)) ||
                    ((null != this.m_Type) && (null == obj.Type)))
                {
                    return false;
                }
                else if ((null != this.m_Type) && (null != obj.Type))
                {
                    if (!obj.Type.Equals(this.m_Type))
                    {
                        return false;
                    }
                }

                // Interlock is compared as text, so "true" and "1" count as different values.
                if (((null == this.m_Interlock) && (null != obj.Interlock)) ||
                    ((null != this.m_Interlock) && (null == obj.Interlock)))
                {
                    return false;
                }
                else if ((null != this.m_Interlock) && (null != obj.Interlock))
                {
                    if (!obj.Interlock.Equals(this.m_Interlock))
                    {
                        return false;
                    }
                }

                if (((null == this.m_Name) && (null != obj.Name)) ||
                    ((null != this.m_Name) && (null == obj.Name)))
                {
                    return false;
                }
                else if ((null != this.m_Name) && (null != obj.Name))
                {
                    if (!obj.Name.Equals(this.m_Name))
                    {
                        return false;
                    }
                }

                // Nested lists are compared with their own Equals, so element order inside the
                // ControlList affects the result.
                if (((null == this.m_ControlList) && (null != obj.ControlList)) ||
                    ((null != this.m_ControlList) && (null == obj.ControlList)))
                {
                    return false;
                }
                else if ((null != this.m_ControlList) && (null != obj.ControlList))
                {
                    if (!obj.ControlList.Equals(this.m_ControlList))
                    {
                        return false;
                    }
                }

                if (((null == this.m_Icon) && (null != obj.Icon)) ||
                    ((null != this.m_Icon) && (null == obj.Icon)))
                {
                    return false;
                }
                else if ((null != this.m_Icon) && (null != obj.Icon))
                {
                    if (!obj.Icon.Equals(this.m_Icon))
                    {
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }

            return true;
        }
        
        /// <summary>
        /// The ID to uniquely identify customer-defined settings.
        /// For the range of valid values, refer to “ID of Custom Setting” in “XML Schema Values and Description (Common).”
        /// </summary>
        /// <value>Any string value; null acceptable</value>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        
        /// <summary>
        /// Type of custom settings
        /// [System: System setting]
        /// [User Name: User name setting]
        /// [E-mail: Email setting]
        /// [Fax: Fax setting]
        /// [StorageSetting: Storage setting]
        /// [File Name: File name, etc.]
        /// [Other: Others]
        /// [ScanFilePgmMDirect: File transmission in direct mode]
        /// [ScanFilePgmM: File transmission in normal mode]
        /// [ScanToWebdavPgm: WebDAV transmission]
        /// [ScanPgmMDirect: Scan transmission in direct mode]
        /// [ScanPgmM: Scan transmission in normal mode]
        /// [ScanToBoxPgm: Transmission to public/personal/group box]
        /// [ScanToMediaPgm: Storing in external memory]
        /// [BasicCopyDirect: Basic copy direct]
        /// [BasicCopy: Basic copy]
        /// [GeneralBrowser: General browsing settings]
        /// [GrandGui: The Installable FW settings]
        /// [InkAdjust: Ink adjustment settings]
        /// [PrintPageNumber: Page number printing]
        /// [LongPaperCutSetting: Long paper cutting settings]
        /// [LongPaperCutPerPageSetting: Long paper cutting per page settings]
        /// [LongPaperCutPerMediaSetting: Long paper cutting per media settings]
        /// [HelpUrl: Help button settings]
        /// [UserSignatureImage: User signature image settings]
        /// [UserManual: html manual settings]
        /// [CustomInfo: Custom info button settings]
        /// [PbxSettingPgm: PBX setting]
        /// [ScanToMediaRoot: Storing in external memory]
        /// [ScanToMediaRoot: Country selection settings]
        /// [ImageControlDensity: Image setmode Density]
        /// [ImageControlScene: Image setmode Scene]
        /// [ProfileSettings: Profile Settings]
        /// [ScanPullPrintPgmD: ScanPullPrint]
        /// [MFPConfiguration: MFPConfiguration]
        /// [TotalCounter: TotalCounter]
        /// [FunctionCounter: FunctionCounter]
        /// [UserCounter: UserCounter]
        /// [ConfirmRecipient: Confirm Recipient]
        /// [ScreenCopyOption: ScreenCopyOption]
        /// [ScreenPrintOption: ScreenPrintOption]
        /// [ScreenScanOption: ScreenCopyOption]
        /// [WarmupMode: Warmup Mode]
        /// [DefAppPrinter: DefAppPrinter]
        /// For the range of valid values, refer to “XML Schema Values and Description (Common).” 
        /// </summary>
        /// <value>Any string value; null acceptable</value>
        public string Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }
        
        /// <summary>
        /// Whether items in custom settings are interlocked with the touch panel
        /// [true: Enable]
        /// [false: Disable]
        /// Default value [true] 
        /// </summary>
        /// <value>Either of the following string values; null acceptable
        /// true
        /// 1
        /// false
        /// 0
        /// </value>
        public string Interlock
        {
            get { return m_Interlock; }
            set { m_Interlock = value; }
        }
        
        /// <summary>
        /// Name of custom settings
        /// Default setting [empty character string]
        /// For the range of valid values, refer to “Name for Custom Setting” in “XML Schema Values and Description (Common).” 
        /// </summary>
        /// <value>Any string value; null acceptable</value>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        
        /// <summary>
        /// Custom items setting data configured by controlling on the device screen
        /// </summary>
        public ControlList ControlList
        {
            get { return m_ControlList; }
            set { m_ControlList = value; }
        }
        
        /// <summary>
        /// Icon of user-defined setting items
        /// </summary>
        public Icon Icon
        {
            get { return m_Icon; }
            set { m_Icon = value; }
        }
    
    }
}
