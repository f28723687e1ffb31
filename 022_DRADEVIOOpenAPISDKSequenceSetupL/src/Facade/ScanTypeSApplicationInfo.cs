/*
 * Stores the settings of a ScanTypeS scan application and converts them to and from the
 * DetailSetting message. The constructor creates default parts (scan setting, FTP image transfer,
 * custom setting screen and proxy) and marks the inherited FunctionVersion as ScanTypeS.
 * ToDetailSetting builds a full Scan.TypeS tree from the fields and writes each static custom
 * setting into paired CustomSettingList and ScreenList entries. The overload that takes a message
 * copies back only the parts the message carries. ToLicenseInfo fills the inherited LicenseInfo
 * and treats a null source as no license. XML serialization uses the root name
 * ScanApplicationSettingInfo and skips the screen, transfer and proxy objects.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    #region class ScanTypeSApplicationInfo
    /// <summary>
    /// 読込機能アプリケーション設定情報を格納するクラス
    /// </summary>
    [XmlRoot("ScanApplicationSettingInfo")]
    public class ScanTypeSApplicationInfo : ScanApplicationSettingInfo 
    {
        #region private variables
        /// <summary>
        /// スキャン設定
        /// </summary>
        private ScanSetting m_ScanSetting;
        /// <summary>
        /// LDAP
        /// </summary>
        private bool m_EnableLdap;
        /// <summary>
        /// アドレスオミットジョブ許可設定
        /// </summary>
        private bool m_AllowAddressOmitJob;
        /// <summary>
        /// アドレスタブ表示設定
        /// </summary>
        private bool m_DisplayAddressTab;
        /// <summary>
        /// カスタム設定画面
        /// </summary>
        private StaticCustomSettingScreen m_StaticCustomSettingScreen;
        /// <summary>
        /// イメージ転送情報
        /// </summary>
        private ImageTransferSetting m_ImageTransfer;
        /// <summary>
        /// アプリケーションプロキシ設定
        /// </summary>
        private ApplicationProxySetting m_ApplicationProxy;
        /// <summary>
        /// サーチャブルPDFファイル名設定
        /// </summary>
        private bool m_GenerateSearchablePDFFileName;
        #endregion

        /// <summary>
        /// ScanTypeSApplicationInfo オブジェクトを初期化します。
        /// </summary>
        public ScanTypeSApplicationInfo()
        {
            m_DisplayAddressTab = false;
            m_EnableLdap = false;
            m_ScanSetting = new ScanSetting();
            // FTP is the default transfer kind. The message conversion can replace it with a
            // WebDAV transfer object when the message names the WindowsShare type.
            m_ImageTransfer = new FtpImageTransferSetting();
            // The custom setting screen starts with a fixed caption text.
            m_StaticCustomSettingScreen = new StaticCustomSettingScreen("Custom Setting Screen");
            m_ApplicationProxy = new ApplicationProxySetting();
            // Setting the inherited FunctionVersion here tags every instance as ScanTypeS before
            // any conversion or serialization happens.
            FunctionVersion.ApplicationType = ApplicationType.ScanTypeS;
            // The serializer is built from the runtime type, so a subclass is serialized with its
            // own members as well as this class's.
            m_Serializer = new XmlSerializer(GetType());
            m_GenerateSearchablePDFFileName = false;
        }

        #region Serializable implement
        protected override void Deserialize(System.IO.Stream stream)
        {
            return;
        }

        #region 機器コンテンツ設定変換処理
        /// <summary>
        /// 設定情報をDetailSettingオブジェクトに変換します。
        /// </summary>
        /// <returns>変換先のDetailSettingオブジェクトを返します。</returns>
        /// <remarks>
        /// Openapi メッセージ DetailSettingに設定を変換します。
        /// </remarks>
        public virtual DetailSetting ToDetailSetting()
        {
            DetailSetting detailSetting = new DetailSetting();
            detailSetting.Scan = new Scan();
            //機能設定
            //機能コンテンツ設定
            detailSetting.Scan.TypeS = new TypeS();
            detailSetting.Scan.TypeS.ScanSetting = ScanSettingConvert.ToScanSetting(m_ScanSetting);
            // Entry is assigned after the helper has converted m_ScanSetting, so it always follows
            // the Enabled flag of the ScanSetting property, whatever value the helper put there.
            detailSetting.Scan.TypeS.ScanSetting.Entry = OAPConvert.ONOFF(ScanSetting.Enabled);

            //スキャンファンクション設定
            detailSetting.Scan.TypeS.ScanTypeSFunction = new ScanTypeSFunction();

            //LDAP
            detailSetting.Scan.TypeS.ScanTypeSFunction.Ldap = OAPConvert.OFFON(m_EnableLdap);

            //アドレスオミット設定
            detailSetting.Scan.TypeS.ScanTypeSFunction.AddressOmitSetting = new AddressOmitSetting();
            // Both address-omit flags are always emitted. AllowAddressOmitJob gets no constructor
            // assignment and so starts as false.
            detailSetting.Scan.TypeS.ScanTypeSFunction.AddressOmitSetting.AddressTab = OAPConvert.OFFON(m_DisplayAddressTab);
            detailSetting.Scan.TypeS.ScanTypeSFunction.AddressOmitSetting.JobExecution = OAPConvert.OFFON(m_AllowAddressOmitJob);

            //イメージ転送情報
            detailSetting.Scan.TypeS.ImageTransferProtocolSetting = m_ImageTransfer.ToImageTransferProtocolSetting();
           
            //機器コンテンツ
            detailSetting.Scan.TypeS.ListType = ((int)m_StaticCustomSettingScreen.ButtonSize).ToString();
            // Custom settings and their screens go into two lists that are filled in the same
            // loop, so entry i of CustomSettingList always matches entry i of ScreenList. The
            // reverse conversion depends on this pairing by index. ListType above carries the
            // ButtonSize enum as its integer text.
            detailSetting.Scan.TypeS.CustomSettingList = new CustomSettingList();
            detailSetting.Scan.TypeS.ScreenList = new ScreenList();
            detailSetting.Scan.TypeS.Screen = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS.Screen();
            // The top-level Screen carries only the screen-wide message. Each custom setting's own
            // message goes into its ScreenList entry instead.
            detailSetting.Scan.TypeS.Screen.Message = m_StaticCustomSettingScreen.Message;
            foreach (StaticCustomSetting staticCustomSetting in m_StaticCustomSettingScreen.StaticCustomSettings)
            {
                SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting customSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting();
                SequenceSetupLibrary.IF.Common.ScreenNS.Screen screen = new SequenceSetupLibrary.IF.Common.ScreenNS.Screen();
                customSetting.ID = staticCustomSetting.ID;
                customSetting.Name = staticCustomSetting.Name;
                screen.Message = staticCustomSetting.Message;
                // An IconNo of 0 or less means no icon, so the Icon element is left out. For
                // example, IconNo 5 is sent as No "5".
                if (staticCustomSetting.IconNo > 0)
                {
                    customSetting.Icon = new SequenceSetupLibrary.IF.Common.IconNS.Icon();
                    customSetting.Icon.No = staticCustomSetting.IconNo.ToString();
                }

                // Every custom setting gets a ControlList, which is empty when it has no input
                // controls. Controls are added in the order InputControls yields them.
                customSetting.ControlList = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList();
                foreach (SequencePanelLibrary.IF.Controls.Input.InputControl inputControl in staticCustomSetting.InputControls)
                {
                    customSetting.ControlList.Add(PanelConvert.ToControl(inputControl));
                }
                detailSetting.Scan.TypeS.CustomSettingList.Add(customSetting);
                detailSetting.Scan.TypeS.ScreenList.Add(screen);
            }

            // The proxy setting is written directly on DetailSetting, not under Scan.TypeS, and
            // the reverse conversion reads it from the same place.
            detailSetting.ApplicationProxySetting = m_ApplicationProxy.ToApplicationProxySetting();

            //ファイル名PDF設定
            detailSetting.Scan.TypeS.SearchablePdfAdditionalFileName = new IF.Common.DetailSettingNS.SearchablePdfAdditionalFileName();
            // The searchable PDF file name flag is always emitted, even when it is false.
            detailSetting.Scan.TypeS.SearchablePdfAdditionalFileName.Enable = OAPConvert.OFFON(m_GenerateSearchablePDFFileName);
            return detailSetting;

        }
        #endregion

        #region ライセンス情報変換処理
        /// <summary>
        /// LicenseInfoオブジェクトの内容を、ScanTypeSApplicationInfoクラスに格納します。
        /// </summary>
        /// <param name="source">変換もとのLicenseInfoオブジェクトを指定します。nullが指定された場合は、LicenseInfoを未登録と判断します。</param>    
        public void ToLicenseInfo(IF.Common.LicenseInfoNS.LicenseInfo source)
        {
            //nullの場合は、ライセンス未登録とみなす。
            if (source == null)
            {
                // A null source clears only Enabled. Codes and the expiration date set earlier
                // stay as they were.
                base.LicenseInfo.Enabled = false;
                return;
            }
            
            //メッセージのライセンス情報をSDKのクラスに変換して返す。
            base.LicenseInfo.Enabled = true;
            // Each code is copied only when present, so a partial message keeps earlier values for
            // the codes it lacks.
            if (source.ApplicationCode != null) base.LicenseInfo.ApplicationCode = source.ApplicationCode;
            if (source.IndexCode != null) base.LicenseInfo.IndexCode = source.IndexCode;
            if (source.RegionCode != null) base.LicenseInfo.RegionCode = source.RegionCode;
            if (source.VendorCode != null) base.LicenseInfo.VendorCode = source.VendorCode;
            DateTime expirationDate;
            // The expiry text must match the exact pattern under the invariant culture: year,
            // month and day digits, a literal T, hour, minute and second digits, then a literal Z.
            // Text that does not match leaves ExpirationDate unchanged instead of throwing.
            // Because the Z is matched as a literal with DateTimeStyles.None, the parsed value has
            // an unspecified Kind.
            if ((source.ExpireDate != null) && DateTime.TryParseExact(source.ExpireDate, "yyyyMMdd'T'HHmmss'Z'", System.Globalization.DateTimeFormatInfo.InvariantInfo, System.Globalization.DateTimeStyles.None, out expirationDate))
            {
                base.LicenseInfo.ExpirationDate = expirationDate;
            }
        }
        #endregion

        #region 機器コンテンツ設定取得処理
        /// <summary>
        /// DetailSettingオブジェクトの内容を、ScanTypeSApplicationInfoクラスに格納します。
        /// </summary>
        /// <param name="source">変換もとのDetailSettingオブジェクトを指定します。nullの場合は、何もしません。</param>
        public virtual void ToDetailSetting(DetailSetting source)
        {
            // A null source returns without changing any field.
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
                return;
            }

            //機能設定

            //スキャン設定
            if (source.Scan != null && source.Scan.TypeS != null)
            {
                // Assigning through the ScanSetting property replaces the whole scan setting
                // object with the newly converted one.
                if (source.Scan.TypeS.ScanSetting != null) ScanSetting = ScanSettingConvert.ToScanSetting(source.Scan.TypeS.ScanSetting);
                if (source.Scan.TypeS.ScanTypeSFunction != null)
                {
                    // Each function flag is overwritten only when its value is present in the
                    // message; otherwise the current value stays.
                    if (source.Scan.TypeS.ScanTypeSFunction.Ldap != null) m_EnableLdap = OAPConvert.OFFON(source.Scan.TypeS.ScanTypeSFunction.Ldap);
                    if (source.Scan.TypeS.ScanTypeSFunction.AddressOmitSetting != null)
                    {
                        if (source.Scan.TypeS.ScanTypeSFunction.AddressOmitSetting.AddressTab != null) m_DisplayAddressTab = OAPConvert.OFFON(source.Scan.TypeS.ScanTypeSFunction.AddressOmitSetting.AddressTab);
                        if (source.Scan.TypeS.ScanTypeSFunction.AddressOmitSetting.JobExecution != null) m_AllowAddressOmitJob = OAPConvert.OFFON(source.Scan.TypeS.ScanTypeSFunction.AddressOmitSetting.JobExecution);
                    }
                }

                if (source.Scan.TypeS.ImageTransferProtocolSetting != null && source.Scan.TypeS.ImageTransferProtocolSetting.Type != null)
                {
                    // The numeric Type chooses the transfer object. Ftp and WindowsShare replace
                    // m_ImageTransfer with a new FtpImageTransferSetting or
                    // WebDavImageTransferSetting filled from the message. Any other number keeps
                    // the current object, and non-numeric text makes int.Parse throw.
                    if ((ScanTransferProtocolType)int.Parse(source.Scan.TypeS.ImageTransferProtocolSetting.Type) == ScanTransferProtocolType.Ftp)
                    {
                        FtpImageTransferSetting ftp = new FtpImageTransferSetting();
                        ftp.ToImageTransferProtocolSetting(source.Scan.TypeS.ImageTransferProtocolSetting);
                        m_ImageTransfer = ftp;
                    }
                    else if ((ScanTransferProtocolType)int.Parse(source.Scan.TypeS.ImageTransferProtocolSetting.Type) == ScanTransferProtocolType.WindowsShare)
                    {
                        WebDavImageTransferSetting windows = new WebDavImageTransferSetting();
                        windows.ToImageTransferProtocolSetting(source.Scan.TypeS.ImageTransferProtocolSetting);
                        m_ImageTransfer = windows;
                    }
                }
                //機器コンテンツ
                if (source.Scan.TypeS.Screen != null)
                {
                    // The screen block is read only when the top-level Screen exists. ListType is
                    // cast back to ButtonSize from its integer text.
                    if (source.Scan.TypeS.ListType != null) m_StaticCustomSettingScreen.ButtonSize = (ButtonSize)int.Parse(source.Scan.TypeS.ListType);
                    m_StaticCustomSettingScreen.Message = source.Scan.TypeS.Screen.Message;
                    // Existing custom settings are cleared before the rebuild. The result
                    // therefore holds only entries from this message, or none if the ScreenList is
                    // missing.
                    m_StaticCustomSettingScreen.StaticCustomSettings.Clear();
                    if (source.Scan.TypeS.ScreenList != null && source.Scan.TypeS.ScreenList.Screen != null)
                    {
                        // The ScreenList length drives the loop, and index i pairs Screen[i] with
                        // CustomSetting[i], matching the order ToDetailSetting writes them in.
                        for (int index = 0; index < source.Scan.TypeS.ScreenList.Screen.Length; index++)
                        {
                            // Entries without a name or ID are skipped. For example, with three
                            // screens where the second custom setting has no ID, only two static
                            // custom settings are added.
                            if (source.Scan.TypeS.CustomSettingList != null && source.Scan.TypeS.CustomSettingList.CustomSetting[index] != null && source.Scan.TypeS.CustomSettingList.CustomSetting[index].Name != null && source.Scan.TypeS.CustomSettingList.CustomSetting[index].ID != null)
                            {
                                StaticCustomSetting staticCustomSetting = new StaticCustomSetting(source.Scan.TypeS.CustomSettingList.CustomSetting[index].Name);
                                staticCustomSetting.ID = source.Scan.TypeS.CustomSettingList.CustomSetting[index].ID;
                                staticCustomSetting.Message = source.Scan.TypeS.ScreenList.Screen[index].Message;

                                // Input controls are converted back and added in message order,
                                // but only when the control array is present.
                                if (source.Scan.TypeS.CustomSettingList.CustomSetting[index].ControlList.Control != null)
                                {
                                    foreach (SequenceSetupLibrary.IF.Common.ControlNS.Control control in source.Scan.TypeS.CustomSettingList.CustomSetting[index].ControlList.Control)
                                    {
                                        staticCustomSetting.InputControls.Add(PanelConvert.ToInputControl(control));
                                    }
                                }
                                // The icon number is restored only when present; otherwise the new
                                // StaticCustomSetting keeps its own initial IconNo.
                                if (source.Scan.TypeS.CustomSettingList.CustomSetting[index].Icon != null && source.Scan.TypeS.CustomSettingList.CustomSetting[index].Icon.No != null)
                                {
                                    staticCustomSetting.IconNo = int.Parse(source.Scan.TypeS.CustomSettingList.CustomSetting[index].Icon.No);
                                }
                                m_StaticCustomSettingScreen.StaticCustomSettings.Add(staticCustomSetting);
                            }
                        }
                    }
                }
            }

            // The existing proxy object is updated in place rather than replaced, so references a
            // caller holds to it see the new values.
            if (source.ApplicationProxySetting != null) m_ApplicationProxy.ToApplicationProxySetting(source.ApplicationProxySetting);

            //ファイル名PDF設定
            if (source.Scan != null && source.Scan.TypeS != null && source.Scan.TypeS.SearchablePdfAdditionalFileName != null)
            {
                // The searchable PDF flag is overwritten only when its element exists in the
                // message.
                m_GenerateSearchablePDFFileName = OAPConvert.OFFON(source.Scan.TypeS.SearchablePdfAdditionalFileName.Enable);
            }
        }
        #endregion
        #endregion
        #region public properties
        /// <summary>
        /// ScanSetting のフィルド値の取得設定を行います
        /// </summary>
        /// <value>ScanSetting 型で、ScanSetting のフィルド値を指定します。</value>
        public ScanSetting ScanSetting
        {
            get { return m_ScanSetting; }
            // Setting this replaces the object ToDetailSetting converts, and its Enabled flag
            // decides the emitted Entry value.
            set { m_ScanSetting = value; }
        }

        /// <summary>
        /// EnableLdap のフィルド値の取得設定を行います
        /// </summary>
        /// <value>bool 型で、EnableLdap のフィルド値を指定します。</value>
        public bool EnableLdap
        {
            get { return m_EnableLdap; }
            set { m_EnableLdap = value; }
        }

        /// <summary>
        /// AllowAddressOmitJob のフィルド値の取得設定を行います
        /// </summary>
        /// <value>bool 型で、AllowAddressOmitJob のフィルド値を指定します。</value>
        public bool AllowAddressOmitJob
        {
            get { return m_AllowAddressOmitJob; }
            set { m_AllowAddressOmitJob = value; }
        }

        /// <summary>
        /// DisplayAddressTab のフィルド値の取得設定を行います
        /// </summary>
        /// <value>bool 型で、DisplayAddressTab のフィルド値を指定します。</value>
        public bool DisplayAddressTab
        {
            get { return m_DisplayAddressTab; }
            set { m_DisplayAddressTab = value; }
        }

        /// <summary>
        /// StaticCustomSettingScreen のフィルド値の取得設定を行います
        /// </summary>
        /// <value>StaticCustomSettingScreen 型で、StaticCustomSettingScreen のフィルド値を指定します。</value>
        [XmlIgnore]
        public StaticCustomSettingScreen StaticCustomSettingScreen
        {
            // XmlIgnore keeps this property, like ImageTransfer and ApplicationProxy, out of what
            // the XmlSerializer writes.
            get { return m_StaticCustomSettingScreen; }
            set { m_StaticCustomSettingScreen = value; }
        }

        /// <summary>
        /// ImageTransfer のフィルド値の取得設定を行います
        /// </summary>
        /// <value>ImageTransferSetting 型で、ImageTransfer のフィルド値を指定します。</value>
        [XmlIgnore]
        public ImageTransferSetting ImageTransfer
        {
            // This holds either the FTP or the WebDAV transfer object. ToDetailSetting calls its
            // conversion directly, so the property must not be null when that runs.
            get { return m_ImageTransfer; }
            set { m_ImageTransfer = value; }
        }

        /// <summary>
        /// ApplicationProxy のフィルド値の取得設定を行います
        /// </summary>
        /// <value>ApplicationProxySetting 型で、ApplicationProxy のフィルド値を指定します。</value>
        [XmlIgnore]
        public ApplicationProxySetting ApplicationProxy
        {
            // Both conversion directions call into this object, so it must be non-null before
            // either runs.
            get { return m_ApplicationProxy; }
            set { m_ApplicationProxy = value; }
        }

        /// <summary>
        /// PDFフィルド値の取得設定を行います
        /// </summary>
        /// <value>bool型で、PDFフィルド値を指定します。</value>
        public bool GenerateSearchablePDFFileName
        {
            get { return m_GenerateSearchablePDFFileName; }
            set { m_GenerateSearchablePDFFileName = value; }
        }
        #endregion
    }
    #endregion
}
