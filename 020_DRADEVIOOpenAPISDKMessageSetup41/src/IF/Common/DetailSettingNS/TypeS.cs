/*
 * Bundles the parts of one setting group: a scan setting, a ScanTypeSFunction, a ListType string,
 * a custom setting list, a screen list, a single screen, an image transfer protocol setting and a
 * SearchablePdfAdditionalFileName. Every part is a nullable reference, and null means absent.
 * Clone rebuilds an instance through the public properties, cloning each present part. Equals
 * walks the same eight parts in declared order and stops at the first difference. The two filled
 * constructors differ only in whether the searchable-PDF file name is set.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScreenNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ImageTransferProtocolSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.DetailSettingNS
{
    public class TypeS
    {

        /// <summary>
        /// All eight fields may be null. Both Clone and Equals treat null as its own state rather
        /// than as a default value.
        /// </summary>
        private ScanSetting m_ScanSetting;
        private ScanTypeSFunction m_ScanTypeSFunction;
        private string m_ListType;
        private CustomSettingList m_CustomSettingList;
        private ScreenList m_ScreenList;
        private Screen m_Screen;
        private ImageTransferProtocolSetting m_ImageTransferProtocolSetting;
        private SearchablePdfAdditionalFileName m_SearchablePdfAdditionalFileName;

        /// <summary>
        /// Leaves every part absent. m_ListType is not assigned here, but as a field it still
        /// starts as null.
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
        /// This seven-argument form leaves m_SearchablePdfAdditionalFileName null. Use the
        /// eight-argument form to set that member as well.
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
        /// Stores every argument as given, with no copying. The caller and this instance therefore
        /// share the same part objects until Clone is used.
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

        /// <summary>
        /// Starts from the default constructor, so any part that is absent here stays null in the
        /// result.
        /// </summary>
        public TypeS Clone()
        {
            TypeS clonedObj = new TypeS();

            if (this.m_ScanSetting != null)
            {
                clonedObj.ScanSetting = m_ScanSetting.Clone();
            }

            if (m_ScanTypeSFunction != null)
            {
                clonedObj.ScanTypeSFunction = m_ScanTypeSFunction.Clone();
            }

            // ListType is a string and is copied by reference. Strings are immutable, so assigning
            // a new value to one instance never changes the other.
            clonedObj.ListType = m_ListType;

            if (m_CustomSettingList != null)
            {
                clonedObj.CustomSettingList = m_CustomSettingList.Clone();
            }

            if (m_ScreenList != null)
            {
                clonedObj.ScreenList = m_ScreenList.Clone();
            }

            if (m_Screen != null)
            {
                clonedObj.Screen = m_Screen.Clone();
            }

            if (m_ImageTransferProtocolSetting != null)
            {
                clonedObj.ImageTransferProtocolSetting = m_ImageTransferProtocolSetting.Clone();
            }

            if (m_SearchablePdfAdditionalFileName != null)
            {
                clonedObj.SearchablePdfAdditionalFileName = m_SearchablePdfAdditionalFileName.Clone();
            }

            return clonedObj;
        }

        /// <summary>
        /// Checks the parts in declared order. For each part, a presence mismatch returns false
        /// first, then the part's own Equals decides. Example: this ListType "A" and obj ListType
        /// null returns false at the ListType presence check, and the later parts are never
        /// examined.
        /// </summary>
        public bool Equals(TypeS obj)
        {
            if (null != obj)
            {
                //ScanSettingÌÞÛé
                if (((null == m_ScanSetting) && (null != obj.ScanSetting)) || ((null != m_ScanSetting) && (null == obj.ScanSetting)))
                {
                    return false;
                }
                // The argument's part is the receiver of Equals, so that part's type defines what
                // counts as equal.
                if ((null != m_ScanSetting) && (null != obj.ScanSetting) && (!obj.ScanSetting.Equals(m_ScanSetting)))
                {
                    return false;
                }
                //ScanTypeSFunctionÌÞÛé
                if (((null == m_ScanTypeSFunction) && (null != obj.ScanTypeSFunction)) || ((null != m_ScanTypeSFunction) && (null == obj.ScanTypeSFunction)))
                {
                    return false;
                }
                if ((null != m_ScanTypeSFunction) && (null != obj.ScanTypeSFunction) && (!obj.ScanTypeSFunction.Equals(m_ScanTypeSFunction)))
                {
                    return false;
                }
                //ListTypeÌÞÛé
                if (((null == m_ListType) && (null != obj.ListType)) || ((null != m_ListType) && (null == obj.ListType)))
                {
                    return false;
                }
                // string.Equals(string) is ordinal and case-sensitive, so "A" and "a" differ.
                if ((null != m_ListType) && (null != obj.ListType) && (!obj.ListType.Equals(m_ListType)))
                {
                    return false;
                }
                //CustomSettingListÌÞÛé
                if (((null == m_CustomSettingList) && (null != obj.CustomSettingList)) || ((null != m_CustomSettingList) && (null == obj.CustomSettingList)))
                {
                    return false;
                }
                if ((null != m_CustomSettingList) && (null != obj.CustomSettingList) && (!obj.CustomSettingList.Equals(m_CustomSettingList)))
                {
                    return false;
                }
                //ScreenListÌÞÛé
                if (((null == m_ScreenList) && (null != obj.ScreenList)) || ((null != m_ScreenList) && (null == obj.ScreenList)))
                {
                    return false;
                }
                if ((null != m_ScreenList) && (null != obj.ScreenList) && (!obj.ScreenList.Equals(m_ScreenList)))
                {
                    return false;
                }
                //ScreenÌÞÛé
                if (((null == m_Screen) && (null != obj.Screen)) || ((null != m_Screen) && (null == obj.Screen)))
                {
                    return false;
                }
                if ((null != m_Screen) && (null != obj.Screen) && (!obj.Screen.Equals(m_Screen)))
                {
                    return false;
                }
                //ImageTransferProtocolSettingÌÞÛé
                if (((null == m_ImageTransferProtocolSetting) && (null != obj.ImageTransferProtocolSetting)) || ((null != m_ImageTransferProtocolSetting) && (null == obj.ImageTransferProtocolSetting)))
                {
                    return false;
                }
                if ((null != m_ImageTransferProtocolSetting) && (null != obj.ImageTransferProtocolSetting) && (!obj.ImageTransferProtocolSetting.Equals(m_ImageTransferProtocolSetting)))
                {
                    return false;
                }
                //SearchablePdfAdditionalFileNameÌÞÛé
                if (((null == m_SearchablePdfAdditionalFileName) && (null != obj.SearchablePdfAdditionalFileName)) || ((null != m_SearchablePdfAdditionalFileName) && (null == obj.SearchablePdfAdditionalFileName)))
                {
                    return false;
                }
                // The searchable-PDF file name takes part in the comparison. An instance made with
                // the seven-argument constructor therefore differs from one that has this member
                // set, even when every other part matches.
                if ((null != m_SearchablePdfAdditionalFileName) && (null != obj.SearchablePdfAdditionalFileName) && (!obj.SearchablePdfAdditionalFileName.Equals(m_SearchablePdfAdditionalFileName)))
                {
                    return false;
                }
                // All eight parts were either both absent or equal.
                return true;
            }
            // A null argument is never equal.
            return false;
        }

        /// <summary>
        /// Each property returns the stored reference and stores whatever is assigned, with no copy
        /// and no validation.
        /// </summary>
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
        /// Accepts any string, including null or empty. Equals distinguishes null from empty.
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
