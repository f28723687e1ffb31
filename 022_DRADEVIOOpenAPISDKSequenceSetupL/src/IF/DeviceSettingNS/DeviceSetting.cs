/*
 * Provides two editable device settings, job log and default panel. Each converts to a
 * ReqSetDeviceSetting request and reads back from a ResGetDeviceSetting response. Each request
 * carries SettingType as the decimal text of a SettingType enum value. Parse loads values only
 * when the response's SettingType text matches that same value, otherwise leaving the current
 * state as it was. Flags pass through OAPConvert.OFFON in both directions. DefaultPanelSetting
 * also holds a ShortCutList whose entries the shortcut setter methods edit in place by index
 * before ToReqSetDeviceSetting copies the list into the request.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DefaultPanelSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FullSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS;
using ReqJobLog = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.JobLog;
using CommonLibrary = DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceSettingNS
{
    public class JobLogSetting
    {
        #region フィールド
        private bool m_Enable;
        /// <summary>
        /// Kept as the enum and written to the request as its integer text, so an enum value of 1
        /// would be sent as "1".
        /// </summary>
        private JobLogOperationType m_JobLogOperationType;
        #endregion

        #region コンストラクタ
        public JobLogSetting()
        {
            m_Enable = false;
            // Defaults are disabled, with Overwrite as the operation.
            m_JobLogOperationType = JobLogOperationType.Overwrite;
        }
        public JobLogSetting( bool enable, JobLogOperationType jobLogOperationType)
        {
            m_Enable = enable;
            m_JobLogOperationType = jobLogOperationType;
        }
        #endregion

        #region メンバ
        public ReqSetDeviceSetting ToReqSetDeviceSetting()
        {
            ReqSetDeviceSetting deviceSetting = new ReqSetDeviceSetting();
            deviceSetting.SettingType = ((int)SettingType.JobLog).ToString();
            // The JobLog and its FullSetting are always created, so the operation is sent even
            // when Enable is false.
            deviceSetting.JobLog = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.JobLog();
            deviceSetting.JobLog.Enable = OAPConvert.OFFON(m_Enable);
            deviceSetting.JobLog.FullSetting = new FullSetting();
            deviceSetting.JobLog.FullSetting.Operation = ((int)m_JobLogOperationType).ToString();
            return deviceSetting;
        }
        public void Parse( ResGetDeviceSetting source)
        {
            if (source == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("source");
            }

            // A non-matching SettingType or a missing JobLog leaves both fields untouched, without
            // error.
            if (source.SettingType == ((int)SettingType.JobLog).ToString() && source.JobLog != null)
            {
                m_Enable = OAPConvert.OFFON(source.JobLog.Enable);
                // Requires JobLog.FullSetting to be non-null and Operation to be decimal integer
                // text; int.Parse throws otherwise, after m_Enable has already been updated. The
                // enum cast accepts any integer, including values the enum does not name.
                m_JobLogOperationType = (JobLogOperationType)int.Parse(source.JobLog.FullSetting.Operation);
            }
        }
        #endregion

        #region プロパティ
        public bool Enable
        {
            get
            {
                return m_Enable;
            }
            set
            {
                m_Enable = value;
            }
        }
        

        public JobLogOperationType JobLogOperation
        {
            get
            {
                return m_JobLogOperationType;
            }
            set
            {
                m_JobLogOperationType = value;
            }
        }
        #endregion
    }

    public class DefaultPanelSetting
    {
        #region フィールド
        private bool m_Enable;
        private bool m_UseInitialDefaultPanel;
        private ShortCutList m_ShortCutList;
        #endregion 

        #region コンストラクタ
        public DefaultPanelSetting()
        {
            m_Enable = false;
            m_UseInitialDefaultPanel = false;
            // Starts with a new ShortCutList. The shortcut setters index into its ShortCut array,
            // so indexing throws if that array is null or has no entry at the index used.
            m_ShortCutList = new ShortCutList();
        }
        public DefaultPanelSetting(bool enable, bool useInitialDefaultPanel)
            : this()
        {
            // Chaining to this() first supplies the ShortCutList, then the two flags are
            // overwritten.
            m_Enable = enable;
            m_UseInitialDefaultPanel = useInitialDefaultPanel;
        }
        #endregion

        #region メンバ
        /// <summary>
        /// Each shortcut setter writes ShortCutType as the decimal text of the enum value and fills
        /// only the payload for that type. Payloads set earlier for another type on the same entry
        /// are not cleared.
        /// </summary>
        public void SetDisableShortCut(int shortCutIndex)
        {
            // Disable sets only the type; no payload is created.
            m_ShortCutList.ShortCut[shortCutIndex].ShortCutType = ((int)ShortCutType.Disable).ToString();
        }

        public void SetFunctionShortCut(int shortCutIndex, ShortCutFunctionType shortCutFunctionType)
        {
            m_ShortCutList.ShortCut[shortCutIndex].ShortCutType = ((int)ShortCutType.Function).ToString();
            m_ShortCutList.ShortCut[shortCutIndex].Function = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.Function(((int)shortCutFunctionType).ToString());
        }

        public void SetCopyFunctionShortCut(int shortCutIndex, ShortCutCopyFunctionType shortCutCopyFunctionType)
        {
            m_ShortCutList.ShortCut[shortCutIndex].ShortCutType = ((int)ShortCutType.CopyFunction).ToString();
            m_ShortCutList.ShortCut[shortCutIndex].CopyFunction = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.CopyFunction(((int)shortCutCopyFunctionType).ToString());
        }

        public void SetScanFaxFunctionShortCut(int shortCutIndex, ShortCutScanFaxFunctionType shortCutScanFaxFunctionType)
        {
            m_ShortCutList.ShortCut[shortCutIndex].ShortCutType = ((int)ShortCutType.ScanFaxFunction).ToString();
            m_ShortCutList.ShortCut[shortCutIndex].ScanFaxFunction = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ScanFaxFunction(((int)shortCutScanFaxFunctionType).ToString());
        }

        /// <summary>
        /// Both numbers are converted to decimal text, so no 2 and icon 7 give a CopyProgramMemory
        /// of "2" and "7".
        /// </summary>
        public void SetCopyProgramMemoryShortCut(int shortCutIndex, int no, int shortCutIcon)
        {
            m_ShortCutList.ShortCut[shortCutIndex].ShortCutType = ((int)ShortCutType.CopyProgramMemory).ToString();
            m_ShortCutList.ShortCut[shortCutIndex].CopyProgramMemory = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.CopyProgramMemory(no.ToString(), shortCutIcon.ToString());
        }

        public void SetScanFaxProgramMemoryShortCut(int shortCutIndex, int no, int shortCutIcon)
        {
            m_ShortCutList.ShortCut[shortCutIndex].ShortCutType = ((int)ShortCutType.ScanFaxProgramMemory).ToString();
            m_ShortCutList.ShortCut[shortCutIndex].ScanFaxProgramMemory = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ScanFaxProgramMemory(no.ToString(), shortCutIcon.ToString());
        }

        public void SetOpenAPIApplicationShortCut(int shortCutIndex, string applicationName)
        {
            m_ShortCutList.ShortCut[shortCutIndex].ShortCutType = ((int)ShortCutType.OpenAPIApplication).ToString();
            // Each call builds a new OpenAPIApplication and ApplicationRegistration, replacing any
            // earlier ones on that entry, and sets only Name.
            m_ShortCutList.ShortCut[shortCutIndex].OpenAPIApplication = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.OpenAPIApplication();
            m_ShortCutList.ShortCut[shortCutIndex].OpenAPIApplication.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.ApplicationRegistration();
            m_ShortCutList.ShortCut[shortCutIndex].OpenAPIApplication.ApplicationRegistration.Name = applicationName;
        }

        public void SetAppButtonIconShortCut(int shortCutIndex, int shortCutIcon)
        {
            m_ShortCutList.ShortCut[shortCutIndex].ShortCutType = ((int)ShortCutType.AppButtonIcon).ToString();
            m_ShortCutList.ShortCut[shortCutIndex].AppButtonIcon = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS.AppButtonIcon();
            m_ShortCutList.ShortCut[shortCutIndex].AppButtonIcon.ShortCutIcon = shortCutIcon.ToString();
        }

        public void SetNonSupportFunctionShortCut(int shortCutIndex)
        {
            // Like Disable, this sets only the type.
            m_ShortCutList.ShortCut[shortCutIndex].ShortCutType = ((int)ShortCutType.NonSupportFunction).ToString();
        }

        public ReqSetDeviceSetting ToReqSetDeviceSetting()
        {
            ReqSetDeviceSetting deviceSetting = new ReqSetDeviceSetting();
            deviceSetting.DefaultPanelSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DefaultPanelSettingNS.DefaultPanelSetting();

            deviceSetting.SettingType = ((int)SettingType.DefaultPanel).ToString();
            // DefaultPanelStatus is always sent. ShortCutList and InitialDefaultPanel are assigned
            // only while enabled; otherwise they stay as the newly built object left them.
            deviceSetting.DefaultPanelSetting.DefaultPanelStatus = OAPConvert.OFFON(m_Enable);

            if (m_Enable == true)
            {
                // Passes a Clone, so the request holds its own list object rather than the one
                // these setters keep editing.
                deviceSetting.DefaultPanelSetting.ShortCutList = m_ShortCutList.Clone();
                deviceSetting.DefaultPanelSetting.InitialDefaultPanel = OAPConvert.OFFON(m_UseInitialDefaultPanel);
            }
            return deviceSetting;
        }

        public void Parse(ResGetDeviceSetting source)
        {
            if (source == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("source");
            }

            // When SettingType matches, DefaultPanelSetting must be non-null, because its members
            // are read without a check.
            if (source.SettingType == ((int)SettingType.DefaultPanel).ToString())
            {
                m_Enable = OAPConvert.OFFON(source.DefaultPanelSetting.DefaultPanelStatus);
                m_UseInitialDefaultPanel = OAPConvert.OFFON(source.DefaultPanelSetting.InitialDefaultPanel);
                // A response without a ShortCutList keeps the current list, so shortcuts edited
                // earlier survive a Parse.
                if(source.DefaultPanelSetting.ShortCutList != null)
                {
                    m_ShortCutList = source.DefaultPanelSetting.ShortCutList.Clone();
                }
            }
        }
        #endregion

        #region プロパティ
        public bool Enable
        {
            get
            {
                return m_Enable;
            }
            set
            {
                m_Enable = value;
            }
        }
        

        public bool UseInitialDefaultPanel
        {
            get
            {
                return m_UseInitialDefaultPanel;
            }
            set
            {
                m_UseInitialDefaultPanel = value;
            }
        }

        public ShortCutList ShortCutList
        {
            get
            {
                return m_ShortCutList;
            }
            set
            {
                // Replaces the list the setters edit. Assigning null makes every shortcut setter
                // throw when it indexes ShortCut.
                m_ShortCutList = value;
            }
        }
        #endregion
    }
}
