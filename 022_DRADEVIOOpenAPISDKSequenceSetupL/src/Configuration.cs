/*
 * Holds one reference to each of six SDK setting objects: address info, common library setting,
 * device communication setting, device info, device contents setting and the receive function
 * version list. The constructor assigns nothing, so every property reads null until a caller sets
 * it. Each property passes straight through to its backing field, with no validation and no
 * copying. The class is internal, so only code inside this library can create or fill it. No shown
 * member requires the values to be set in any particular order.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
    /// <summary>
    /// コンフィグレーションクラスです。
    /// </summary>
    internal class Configuration
    {             

        /// <summary>
        /// SDK設定をあらわすクラスのフィールドです。 
        /// </summary>
        private IF.AddressInfoNS.AddressInfo m_AddressInfo;

        /// <summary>
        /// SDK設定をあらわすクラスのフィールドです。 
        /// </summary>
        private IF.CommonLibrarySettingNS.CommonLibrarySetting m_CommonLibrarySetting;

        /// <summary>
        /// SDK設定をあらわすクラスのフィールドです。 
        /// </summary>
        private IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting m_DeviceCommunicationSetting;

        /// <summary>
        /// SDK設定をあらわすクラスのフィールドです。 
        /// </summary>
        private IF.DeviceInfoNS.DeviceInfo m_DeviceInfo;

        /// <summary>
        /// SDK設定をあらわすクラスのフィールドです。 
        /// </summary>
        private IF.DeviceContentsNS.DeviceContentsSetting m_DeviceContentsSetting;

        /// <summary>
        /// SDK設定をあらわすクラスのフィールドです。 
        /// </summary>
        private IF.DeviceCommunicationSettingNS.ReceiveFunctionVersionList m_ReceiveFunctionVersionList;

        /// <summary>
        /// コンストラクタです。                     
        /// </summary>
        public Configuration()
        {
         
        }


        /// <summary>
        /// アドレス帳設定をあらわすプロパティです。 
        /// </summary>
        public IF.AddressInfoNS.AddressInfo AddressInfo
        {
            // Returns the stored reference itself, so changes made through the returned object
            // affect this configuration; the value is null until the setter has run.
            get
            {
                return m_AddressInfo;
            }
            // Accepts null, which simply clears the stored address info.
            set
            {
                m_AddressInfo = value;
            }
            
        }

        /// <summary>
        /// 共通設定をあらわすプロパティです。 
        /// </summary>
        public IF.CommonLibrarySettingNS.CommonLibrarySetting CommonLibrarySetting
        {
            get
            {
                return m_CommonLibrarySetting;
            }
            set
            {
                m_CommonLibrarySetting = value;
            }
        }

        /// <summary>
        /// 機器通信設定をあらわすプロパティです。 
        /// </summary>
        public IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting DeviceCommunicationSetting
        {
            get
            {
                return m_DeviceCommunicationSetting;
            }
            set
            {
                m_DeviceCommunicationSetting = value;
            }
        }

        /// <summary>
        /// 機器情報設定をあらわすプロパティです。 
        /// </summary>
        public IF.DeviceInfoNS.DeviceInfo DeviceInfo
        {
            get
            {
                return m_DeviceInfo;
            }
            set
            {
                m_DeviceInfo = value;
            }
        }

        /// <summary>
        /// 機器操作設定をあらわすプロパティです。 
        /// </summary>
        public IF.DeviceContentsNS.DeviceContentsSetting DeviceContentsSetting
        {
            get
            {
                return m_DeviceContentsSetting;
            }
            set
            {
                m_DeviceContentsSetting = value;
            }
        }

        /// <summary>
        /// 対応機能バージョンをあらわすプロパティです。 
        /// </summary>
        public IF.DeviceCommunicationSettingNS.ReceiveFunctionVersionList ReceiveFunctionVersionList
        {
            // The version list is typed from the device communication namespace but is stored
            // apart from DeviceCommunicationSetting, so setting one does not change the other.
            get
            {
                return m_ReceiveFunctionVersionList;
            }
            set
            {
                m_ReceiveFunctionVersionList = value;
            }
        }

    }   
}
