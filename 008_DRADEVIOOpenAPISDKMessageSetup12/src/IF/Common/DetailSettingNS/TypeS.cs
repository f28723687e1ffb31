/*
 * Bundles the settings for one scan type: scan settings, menu display options, a list type string,
 * custom settings, a screen list plus a single screen, the image transfer protocol and the
 * searchable-PDF file-name setting. It can be filled through either full constructor or by
 * assigning properties one by one, and every getter returns exactly the stored reference. Nothing
 * is validated or copied, so callers share the objects they pass in.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScreenNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ImageTransferProtocolSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.DetailSettingNS
{
    public class TypeS
    {

        private ScanSetting m_ScanSetting;
        private ScanTypeSFunction m_ScanTypeSFunction;
        private string m_ListType;
        private CustomSettingList m_CustomSettingList;
        private ScreenList m_ScreenList;
        private Screen m_Screen;
        private ImageTransferProtocolSetting m_ImageTransferProtocolSetting;
        private SearchablePdfAdditionalFileName m_SearchablePdfAdditionalFileName;

        /// <summary>
        /// Every reference field starts null; m_ListType is not assigned here but is null by
        /// default as a string field.
        /// </summary>
        public TypeS()
        {
            m_ScanSetting = null;
            m_ScanTypeSFunction = null;
            m_CustomSettingList = null;
            m_ScreenList = null;
            m_Screen = null;
            m_ImageTransferProtocolSetting = null;
            m_SearchablePdfAdditionalFileName = null;
        }

        /// <summary>
        /// Sets every field except the searchable-PDF setting, which therefore stays null; use the
        /// eight-argument overload when that setting is needed.
        /// </summary>
        public TypeS(ScanSetting scanSetting, ScanTypeSFunction scanTypeSFunction, string listType, CustomSettingList customSettingList, ScreenList screenList, Screen screen, ImageTransferProtocolSetting imageTransferProtocolSetting)
        {
            this.m_ScanSetting = scanSetting;
            this.m_ScanTypeSFunction = scanTypeSFunction;
            this.m_ListType = listType;
            this.m_CustomSettingList = customSettingList;
            this.m_ScreenList = screenList;
            this.m_Screen = screen;
            this.m_ImageTransferProtocolSetting = imageTransferProtocolSetting;
        }

        /// <summary>
        /// Identical to the seven-argument overload apart from the last parameter; any argument may
        /// be null and is stored as given.
        /// </summary>
        public TypeS(ScanSetting scanSetting, ScanTypeSFunction scanTypeSFunction, string listType, CustomSettingList customSettingList, ScreenList screenList, Screen screen, ImageTransferProtocolSetting imageTransferProtocolSetting, SearchablePdfAdditionalFileName searchablePdfAdditionalFileName)
        {
            this.m_ScanSetting = scanSetting;
            this.m_ScanTypeSFunction = scanTypeSFunction;
            this.m_ListType = listType;
            this.m_CustomSettingList = customSettingList;
            this.m_ScreenList = screenList;
            this.m_Screen = screen;
            this.m_ImageTransferProtocolSetting = imageTransferProtocolSetting;
            this.m_SearchablePdfAdditionalFileName = searchablePdfAdditionalFileName;
        }

        public ScanSetting ScanSetting
        {
            get
            {
                return m_ScanSetting;
            }
            set
            {
                this.m_ScanSetting = value;
            }
        }

        public ScanTypeSFunction ScanTypeSFunction
        {
            get
            {
                return m_ScanTypeSFunction;
            }
            set
            {
                this.m_ScanTypeSFunction = value;
            }
        }

        /// <summary>
        /// ListType is the only plain string member; whatever text is assigned is kept as is, with
        /// no check against allowed values.
        /// </summary>
        public string ListType
        {
            get
            {
                return m_ListType;
            }
            set
            {
                this.m_ListType = value;
            }
        }

        public CustomSettingList CustomSettingList
        {
            get
            {
                return m_CustomSettingList;
            }
            set
            {
                this.m_CustomSettingList = value;
            }
        }

        /// <summary>
        /// ScreenList and Screen are independent: setting one does not touch the other, so both,
        /// one or neither may be present.
        /// </summary>
        public ScreenList ScreenList
        {
            get
            {
                return m_ScreenList;
            }
            set
            {
                this.m_ScreenList = value;
            }
        }

        public Screen Screen
        {
            get
            {
                return m_Screen;
            }
            set
            {
                this.m_Screen = value;
            }
        }

        /// <summary>
        /// Stored by reference like the other members, so later changes to the passed object are
        /// visible through this property.
        /// </summary>
        public ImageTransferProtocolSetting ImageTransferProtocolSetting
        {
            get
            {
                return m_ImageTransferProtocolSetting;
            }
            set
            {
                this.m_ImageTransferProtocolSetting = value;
            }
        }

        /// <summary>
        /// Null unless it is set here or by the eight-argument constructor.
        /// </summary>
        public SearchablePdfAdditionalFileName SearchablePdfAdditionalFileName
        {
            get
            {
                return m_SearchablePdfAdditionalFileName;
            }
            set
            {
                this.m_SearchablePdfAdditionalFileName = value;
            }
        }
    }
}
