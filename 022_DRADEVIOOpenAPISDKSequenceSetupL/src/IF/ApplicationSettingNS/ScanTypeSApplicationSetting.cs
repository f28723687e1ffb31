/*
 * Holds the setup of a ScanTypeS application sequence and converts it to and from the
 * DetailSetting tree that the sequence layer reads and writes. Parse walks source.Scan.TypeS and
 * the proxy section. It fills the function, scan, image-transfer, searchable-PDF and
 * custom-setting-screen members, mostly in place, and ToDetailSetting rebuilds a fresh
 * DetailSetting from those same members in the other direction. The function version lives in the
 * inherited FunctionVersion. SetFunctionVersionType writes it from an enum value, and
 * GetFunctionVersionType maps its stored major and minor strings back to the enum. Parse writes
 * into the existing function, scan and screen objects instead of replacing them, so those must be
 * non-null before it runs; the default constructor creates them.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// ScanTypeSアプリケーションシーケンス用設定クラス
    /// </summary>
    public class ScanTypeSApplicationSetting : ApplicationSetting
    {
        #region "Private Variable"
        /// <summary>
        /// Function settings of the sequence; Parse fills this object in place and ToDetailSetting
        /// converts it with ToScanTypeSFunction, so it must be non-null for both.
        /// </summary>
        private ScanTypeSFunctionSetting m_Function;
        /// <summary>
        /// Scan設定を使用
        /// </summary>
        private bool m_EnableScanSetting;
        /// <summary>
        /// Scan設定
        /// </summary>
        private ScanSetting m_ScanSetting;
        /// <summary>
        /// 転送設定
        /// </summary>
        private ImageTransferSetting m_ImageTransfer;
        /// <summary>
        /// Screen that lists the custom settings; Parse sets its ButtonSize and Message and clears
        /// and refills its StaticCustomSettings, and ToDetailSetting turns each entry into a paired
        /// CustomSetting and Screen.
        /// </summary>
        private StaticCustomSettingScreen m_StaticCustomSettingScreen;
        /// <summary>
        /// PDF/Aファイル名を自動生成
        /// </summary>
        private bool m_GenerateSearchablePDFFileName;
        /// <summary>
        /// Parse creates this when it is null and the source holds a proxy section;
        /// ToDetailSetting skips it when null.
        /// </summary>
        private ApplicationProxySetting m_ApplicationProxy;
        #endregion

        #region "Constructor"
        /// <summary>
        /// ScanTypeSアプリケーションシーケンス用設定クラス
        /// </summary>
        public ScanTypeSApplicationSetting()
        {
            // set version info
            SetFunctionVersionType(ScanTypeSFunctionVersionType.v2_0);

            // The default instance starts at function version 2.0 with new sub-settings, so Parse
            // can fill them in place. m_ImageTransfer is not set here and stays null until Parse
            // reads a transfer type of 1 or 2 or the ImageTransfer property is assigned.
            this.m_EnableScanSetting = false;
            this.m_ScanSetting = new ScanSetting();
            this.m_Function = new ScanTypeSFunctionSetting();
            this.m_ApplicationProxy = new ApplicationProxySetting();
            // Created with a fixed title; Parse later sets its button size, message and entries
            // from the source.
            this.m_StaticCustomSettingScreen = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens.StaticCustomSettingScreen("Custom Setting Screen");
            this.m_GenerateSearchablePDFFileName = false;
        }
        /// <summary>
        /// ScanTypeSアプリケーションシーケンス用設定クラス
        /// </summary>
        /// <param name="name">アプリケーション名</param>
        /// <param name="id">アプリケーションの処理対象を判別するためのID</param>
        /// <param name="node">AppNode要素</param>
        /// <param name="functionVersionType">ScanTypeSFunctionVersionType</param>
        /// <param name="function">Function</param>
        /// <param name="scanSetting">Scan設定</param>
        /// <param name="imageTransfer">転送設定</param>
        /// <param name="screen">customSettingScreen</param>
        public ScanTypeSApplicationSetting(string name, string id, string node, ScanTypeSFunctionVersionType functionVersionType, ScanTypeSFunctionSetting function, ScanSetting scanSetting, ImageTransferSetting imageTransfer, StaticCustomSettingScreen screen)
            : base(name, id, node)
        {

            // set version info
            SetFunctionVersionType(functionVersionType);

            // The objects passed in are stored by reference, so changes the caller makes through
            // them show up in this setting and the other way round. This overload has no proxy
            // argument, so m_ApplicationProxy keeps its default of null.
            m_Function = function;
            m_ScanSetting = scanSetting;
            m_ImageTransfer = imageTransfer;
            m_StaticCustomSettingScreen = screen;
        }
        /// <summary>
        /// ScanTypeSアプリケーションシーケンス用設定クラス
        /// </summary>
        /// <param name="name">アプリケーション名</param>
        /// <param name="id">アプリケーションの処理対象を判別するためのID</param>
        /// <param name="node">AppNode要素</param>
        /// <param name="functionVersionType">ScanTypeSFunctionVersionType</param>
        /// <param name="function">Function</param>
        /// <param name="scanSetting">Scan設定</param>
        /// <param name="imageTransfer">転送設定</param>
        /// <param name="applicationProxySetting">プロキシ情報用設定格納クラス</param>
        /// <param name="screen">customSettingScreen</param>
        public ScanTypeSApplicationSetting(string name, string id, string node, ScanTypeSFunctionVersionType functionVersionType, ScanTypeSFunctionSetting function, ScanSetting scanSetting, ImageTransferSetting imageTransfer, ApplicationProxySetting applicationProxySetting, StaticCustomSettingScreen screen)
            : base(name, id, node)
        {

            // set version info
            SetFunctionVersionType(functionVersionType);

            // Same as the previous overload plus an explicit proxy. Passing null is accepted:
            // ToDetailSetting then leaves out the proxy section, and Parse creates a proxy object
            // when the source carries one.
            m_Function = function;
            m_ScanSetting = scanSetting;
            m_ImageTransfer = imageTransfer;
            m_ApplicationProxy = applicationProxySetting;
            m_StaticCustomSettingScreen = screen;
        }
        /// <summary>
        /// ScanTypeSアプリケーションシーケンス用設定クラス
        /// </summary>
        /// <param name="no">No</param>
        /// <param name="name">アプリケーション名</param>
        /// <param name="id">アプリケーションの処理対象を判別するためのID</param>
        /// <param name="node">AppNode要素</param>
        /// <param name="functionVersionType">ScanTypeSFunctionVersionType</param>
        /// <param name="function">Function</param>
        /// <param name="scanSetting">Scan設定</param>
        /// <param name="imageTransfer">転送設定</param>
        /// <param name="applicationProxySetting">プロキシ情報用設定格納クラス</param>
        /// <param name="screen">customSettingScreen</param>
        public ScanTypeSApplicationSetting(int no, string name, string id, string node, ScanTypeSFunctionVersionType functionVersionType, ScanTypeSFunctionSetting function, ScanSetting scanSetting, ImageTransferSetting imageTransfer, ApplicationProxySetting applicationProxySetting, StaticCustomSettingScreen screen)
            : base(no, name, id, node)
        {

            // set version info
            SetFunctionVersionType(functionVersionType);

            // The extra number goes to the base constructor. Each field is assigned on its own, so
            // the order of these assignments has no effect.
            m_Function = function;
            m_ScanSetting = scanSetting;
            m_ImageTransfer = imageTransfer;
            m_StaticCustomSettingScreen = screen;
            m_ApplicationProxy = applicationProxySetting;
        }
        #endregion

        /// <summary>
        /// 機能バージョン情報 FunctionVersionをScanTypeSFunctionVersionTypeで返します
        /// </summary>
        /// <returns>ScanTypeSFunctionVersionTypeを返却</returns>
        public ScanTypeSFunctionVersionType GetFunctionVersionType()
        {
            // An application type other than ScanTypeS yields Undefine without the major and minor
            // values being looked at.
            if (FunctionVersion.GetApplicationType() == SequenceSetupLibrary.IF.ApplicationSettingNS.ApplicationType.ScanTypeS)
            {
                // Major and minor are compared as exact strings. For example, "2" and "1" gives
                // v2_1, while "02", or a pair with no case such as "3" and "2", falls through to
                // Undefine.
                if (FunctionVersion.Major == "2")
                {
                    if (FunctionVersion.Minor == "0")
                    {
                        return ScanTypeSFunctionVersionType.v2_0;
                    }
                    else if (FunctionVersion.Minor == "1")
                    {
                        return ScanTypeSFunctionVersionType.v2_1;
                    }
                    else if (FunctionVersion.Minor == "2")
                    {
                        return ScanTypeSFunctionVersionType.v2_2;
                    }
                }
                else if (FunctionVersion.Major == "3")
                {
                    if (FunctionVersion.Minor == "0")
                    {
                        return ScanTypeSFunctionVersionType.v3_0;
                    }
                    else if (FunctionVersion.Minor == "1")
                    {
                        return ScanTypeSFunctionVersionType.v3_1;
                    }
                    else if (FunctionVersion.Minor == "5")
                    {
                        return ScanTypeSFunctionVersionType.v3_5;
                    }
                    else if (FunctionVersion.Minor == "6")
                    {
                        return ScanTypeSFunctionVersionType.v3_6;
                    }
                    else if (FunctionVersion.Minor == "7")
                    {
                        return ScanTypeSFunctionVersionType.v3_7;
                    }
                }
                else if (FunctionVersion.Major == "4")
                {
                    if (FunctionVersion.Minor == "0")
                    {
                        return ScanTypeSFunctionVersionType.v4_0;
                    }
                    else if (FunctionVersion.Minor == "5")
                    {
                        return ScanTypeSFunctionVersionType.v4_5;
                    }
                    else if (FunctionVersion.Minor == "6")
                    {
                        return ScanTypeSFunctionVersionType.v4_6;
                    }
                    else if (FunctionVersion.Minor == "8")
                    {
                        return ScanTypeSFunctionVersionType.v4_8;
                    }
                }

            }
            // Reached for any unknown type, major or minor, so callers get Undefine rather than an
            // exception and must check for it.
            return ScanTypeSFunctionVersionType.Undefine;
        }

        /// <summary>
        /// 機能バージョン情報 FunctionVersionを設定します specialは空欄サポートなし
        /// </summary>
        /// <param name="type">ScanTypeSFunctionVersionType</param>
        public void SetFunctionVersionType(ScanTypeSFunctionVersionType type)
        {
            // Delegates to the two-argument form with an empty special value, so any Special set
            // earlier is overwritten.
            SetFunctionVersionType(type, "");
        }
        /// <summary>
        /// 機能バージョン情報 FunctionVersionを設定します specialは空欄サポートあり
        /// </summary>
        /// <param name="type">ScanTypeSFunctionVersionType</param>
        /// <param name="special">指定可能な名称なし</param>
        public void SetFunctionVersionType(ScanTypeSFunctionVersionType type, string special)
        {
            // Each supported enum value creates a new FunctionVersion with matching major and
            // minor strings. This is the reverse of GetFunctionVersionType, so v3_6 becomes "3"
            // and "6" and reads back as v3_6.
            switch (type)
            {
                case ScanTypeSFunctionVersionType.v2_0:
                    FunctionVersion = new FunctionVersion(ApplicationType.ScanTypeS, "2", "0");
                    break;
                case ScanTypeSFunctionVersionType.v2_1:
                    FunctionVersion = new FunctionVersion(ApplicationType.ScanTypeS, "2", "1");
                    break;
                case ScanTypeSFunctionVersionType.v2_2:
                    FunctionVersion = new FunctionVersion(ApplicationType.ScanTypeS, "2", "2");
                    break;
                case ScanTypeSFunctionVersionType.v3_0:
                    FunctionVersion = new FunctionVersion(ApplicationType.ScanTypeS, "3", "0");
                    break;
                case ScanTypeSFunctionVersionType.v3_1:
                    FunctionVersion = new FunctionVersion(ApplicationType.ScanTypeS, "3", "1");
                    break;
                case ScanTypeSFunctionVersionType.v3_5:
                    FunctionVersion = new FunctionVersion(ApplicationType.ScanTypeS, "3", "5");
                    break;
                case ScanTypeSFunctionVersionType.v3_6:
                    FunctionVersion = new FunctionVersion(ApplicationType.ScanTypeS, "3", "6");
                    break;
                case ScanTypeSFunctionVersionType.v3_7:
                    FunctionVersion = new FunctionVersion(ApplicationType.ScanTypeS, "3", "7");
                    break;
                case ScanTypeSFunctionVersionType.v4_0:
                    FunctionVersion = new FunctionVersion(ApplicationType.ScanTypeS, "4", "0");
                    break;
                case ScanTypeSFunctionVersionType.v4_5:
                    FunctionVersion = new FunctionVersion(ApplicationType.ScanTypeS, "4", "5");
                    break;
                case ScanTypeSFunctionVersionType.v4_6:
                    FunctionVersion = new FunctionVersion(ApplicationType.ScanTypeS, "4", "6");
                    break;
                case ScanTypeSFunctionVersionType.v4_8:
                    FunctionVersion = new FunctionVersion(ApplicationType.ScanTypeS, "4", "8");
                    break;
                default:
                    // Undefine or any unlisted value throws here before FunctionVersion is
                    // replaced, so the previous version and its Special stay as they were.
                    throw new SDKLibraryNotSupportedException("Specified type is not supported.");
            }
            // Set after the switch because every case creates a new FunctionVersion object, which
            // starts without the given special value.
            FunctionVersion.Special = special;
        }

        /// <summary>
        /// シーケンス設定を解析格納します
        /// </summary>
        /// <param name="source">sequence CSTM body</param>
        public override void Parse(SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting source)
        {
            // A null source is rejected. A source without a Scan.TypeS section still reaches the
            // proxy step further down.
            if (source == null)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            }
            // When Scan or TypeS is missing, every scan-related member keeps its current value and
            // only the proxy section is read.
            if (source.Scan != null && source.Scan.TypeS != null)
            {
                if (source.Scan.TypeS.ScanTypeSFunction != null)
                {
                    // Each optional subsection is parsed only when present; when it is absent, the
                    // current member value is kept.
                    m_Function.Parse(source.Scan.TypeS.ScanTypeSFunction);
                }
                if (source.Scan.TypeS.ScanSetting != null)
                {
                    // Entry decides m_EnableScanSetting, and ToDetailSetting writes it back with
                    // the same ONOFF converter, so the flag survives a round trip.
                    m_EnableScanSetting = OAPConvert.ONOFF(source.Scan.TypeS.ScanSetting.Entry);
                    m_ScanSetting.Parse(source.Scan.TypeS.ScanSetting);
                }
                if (source.Scan.TypeS.ImageTransferProtocolSetting != null)
                {
                    // Type 1 builds an FTP transfer setting and type 2 a WebDAV one, each
                    // replacing m_ImageTransfer. Any other number leaves m_ImageTransfer as it
                    // was, and non-numeric text makes Int32.Parse throw FormatException.
                    switch (Int32.Parse(source.Scan.TypeS.ImageTransferProtocolSetting.Type))
                    {
                        case 1:     // FTP
                            var ftpSetting = new FtpImageTransferSetting();
                            ftpSetting.Parse(source.Scan.TypeS.ImageTransferProtocolSetting);
                            m_ImageTransfer = ftpSetting;
                            break;
                        case 2:     // WebDAV
                            var webDAVSetting = new WebDAVImageTransferSetting();
                            webDAVSetting.Parse(source.Scan.TypeS.ImageTransferProtocolSetting);
                            m_ImageTransfer = webDAVSetting;
                            break;
                    }
                }
                // Enable is read only when both the element and its value exist, otherwise the
                // flag keeps its value. It is read with OFFON, the same converter ToDetailSetting
                // uses to write it.
                if (source.Scan.TypeS.SearchablePdfAdditionalFileName != null
                    && source.Scan.TypeS.SearchablePdfAdditionalFileName.Enable != null)
                {
                    m_GenerateSearchablePDFFileName = OAPConvert.OFFON(source.Scan.TypeS.SearchablePdfAdditionalFileName.Enable);
                }

                // ListType holds the button size as an integer string, so "2" becomes
                // (ButtonSize)2. Screen, ScreenList and CustomSettingList are read below without
                // null checks, so a TypeS section needs all of them.
                m_StaticCustomSettingScreen.ButtonSize = (DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ButtonSize)Int32.Parse(source.Scan.TypeS.ListType);

                m_StaticCustomSettingScreen.Message = source.Scan.TypeS.Screen.Message;
                // Cleared first, so parsing the same instance again replaces the entries instead
                // of appending to them.
                m_StaticCustomSettingScreen.StaticCustomSettings.Clear();
                // The count comes from ScreenList, and entry cst of CustomSettingList is paired
                // with entry cst of ScreenList by position. This matches the order in which
                // ToDetailSetting writes them.
                for (Int32 cst = 0; cst < source.Scan.TypeS.ScreenList.Screen.Length; cst++)
                {
                    var staticCustomSetting = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.StaticCustomSetting(source.Scan.TypeS.CustomSettingList.CustomSetting[cst].Name);
                    staticCustomSetting.ID = source.Scan.TypeS.CustomSettingList.CustomSetting[cst].ID;
                    staticCustomSetting.Message = source.Scan.TypeS.ScreenList.Screen[cst].Message;

                    foreach (var control in source.Scan.TypeS.CustomSettingList.CustomSetting[cst].ControlList.Control)
                    {
                        staticCustomSetting.InputControls.Add(PanelConvert.ToInputControl(control));
                    }
                    // IconNo is set only when an Icon element exists; otherwise it keeps whatever
                    // value the new StaticCustomSetting starts with.
                    if (source.Scan.TypeS.CustomSettingList.CustomSetting[cst].Icon != null)
                    {
                        staticCustomSetting.IconNo = System.Int32.Parse(source.Scan.TypeS.CustomSettingList.CustomSetting[cst].Icon.No);
                    }
                    m_StaticCustomSettingScreen.StaticCustomSettings.Add(staticCustomSetting);
                }
            }
            // Read whether or not the scan section was present.
            if (source.ApplicationProxySetting != null)
            {
                // A null proxy, as left by the eight-argument constructor or by the setter, is
                // created here so the parsed section is not dropped.
                if (m_ApplicationProxy == null)
                {
                    m_ApplicationProxy = new ApplicationProxySetting();
                }
                m_ApplicationProxy.Parse(source.ApplicationProxySetting);
            }
        }

        /// <summary>
        /// このインスタンスを DetailSettingに変換したものを返します。
        /// </summary>
        /// <returns>変換後のDetailSetting</returns>
        public override SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting ToDetailSetting()
        {
            // Always builds a new tree with Scan and TypeS present, even when nothing was parsed,
            // so the output shape does not depend on earlier input.
            SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting detailSetting = new SequenceSetupLibrary.IF.Common.DetailSettingNS.DetailSetting();

            detailSetting.Scan = new IF.Common.DetailSettingNS.Scan();
            detailSetting.Scan.TypeS = new IF.Common.DetailSettingNS.TypeS();

            detailSetting.Scan.TypeS.ScanTypeSFunction = m_Function.ToScanTypeSFunction();

            detailSetting.Scan.TypeS.ScanSetting = m_ScanSetting.ToScanSetting();
            // Entry is set on the converted object afterwards, so it always carries
            // m_EnableScanSetting whatever ToScanSetting produced.
            detailSetting.Scan.TypeS.ScanSetting.Entry = OAPConvert.ONOFF(m_EnableScanSetting);

            // m_ImageTransfer is used without a null check, so it must be set by Parse, a
            // constructor or the ImageTransfer property before this call.
            detailSetting.Scan.TypeS.ImageTransferProtocolSetting = m_ImageTransfer.ToImageTransferProtocolSetting();

            // The searchable-PDF element is always written, with Enable taken from
            // m_GenerateSearchablePDFFileName.
            detailSetting.Scan.TypeS.SearchablePdfAdditionalFileName = new IF.Common.DetailSettingNS.SearchablePdfAdditionalFileName();
            detailSetting.Scan.TypeS.SearchablePdfAdditionalFileName.Enable = OAPConvert.OFFON(m_GenerateSearchablePDFFileName);

            // The proxy section is left out entirely when no proxy object is held.
            if (m_ApplicationProxy != null)
            {
                detailSetting.ApplicationProxySetting = m_ApplicationProxy.ToApplicationProxySetting();
            }

            // ButtonSize is written back as its integer string, the inverse of the cast in Parse.
            detailSetting.Scan.TypeS.ListType = ((Int32)m_StaticCustomSettingScreen.ButtonSize).ToString();
            detailSetting.Scan.TypeS.CustomSettingList = new SequenceSetupLibrary.IF.Common.DetailSettingNS.CustomSettingList();
            detailSetting.Scan.TypeS.ScreenList = new SequenceSetupLibrary.IF.Common.DetailSettingNS.ScreenList();

            detailSetting.Scan.TypeS.Screen = new SequenceSetupLibrary.IF.Common.ScreenNS.Screen();

            detailSetting.Scan.TypeS.Screen.Message = m_StaticCustomSettingScreen.Message;
            // Each entry adds one CustomSetting and one Screen in the same order, which keeps the
            // index pairing that Parse relies on.
            foreach (var cst in m_StaticCustomSettingScreen.StaticCustomSettings)
            {
                var cstForDS = new SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting();
                var scrForDS = new SequenceSetupLibrary.IF.Common.ScreenNS.Screen();

                cstForDS.ID = cst.ID;
                cstForDS.Name = cst.Name;
                scrForDS.Message = cst.Message;

                // An IconNo of 0 or below writes no Icon element. A positive number such as 3 is
                // written as "3", which Parse reads back into IconNo.
                if (cst.IconNo > 0)
                {
                    cstForDS.Icon = new IF.Common.IconNS.Icon();
                    cstForDS.Icon.No = cst.IconNo.ToString();
                }

                cstForDS.ControlList = new SequenceSetupLibrary.IF.Common.CustomSettingNS.ControlList();
                foreach (var control_ in cst.InputControls)
                {
                    cstForDS.ControlList.Add(PanelConvert.ToControl(control_));
                }

                detailSetting.Scan.TypeS.CustomSettingList.Add(cstForDS);
                detailSetting.Scan.TypeS.ScreenList.Add(scrForDS);
            }

            return detailSetting;
        }

        #region "Public Property"
        /// <summary>
        /// ScanTypeS
        /// </summary>
        public ScanTypeSFunctionSetting Function
        {
            get { return m_Function; }
            // Stored by reference. Parse and ToDetailSetting use it without a null check, so it
            // must stay non-null.
            set { m_Function = value; }
        }
        /// <summary>
        /// Scan設定を使用
        /// </summary>
        public bool EnableScanSetting
        {
            get { return m_EnableScanSetting; }
            set { m_EnableScanSetting = value; }
        }
        /// <summary>
        /// Scan設定
        /// </summary>
        public ScanSetting ScanSetting
        {
            get { return m_ScanSetting; }
            // Stored by reference. Parse and ToDetailSetting both use it without a null check, so
            // it must stay non-null.
            set { m_ScanSetting = value; }
        }
        /// <summary>
        /// 転送設定
        /// </summary>
        public ImageTransferSetting ImageTransfer
        {
            get { return m_ImageTransfer; }
            // Any ImageTransferSetting subtype can be assigned; ToDetailSetting converts whichever
            // one is held.
            set { m_ImageTransfer = value; }
        }
        /// <summary>
        /// 各宛先選択画面
        /// </summary>
        public StaticCustomSettingScreen StaticCustomSettingScreen
        {
            get { return m_StaticCustomSettingScreen; }
            // Stored by reference. Parse and ToDetailSetting read and write its members directly,
            // so it must be non-null.
            set { m_StaticCustomSettingScreen = value; }
        }
        /// <summary>
        /// PDF/Aファイル名を自動生成
        /// </summary>
        public bool GenerateSearchablePDFFileName
        {
            get { return m_GenerateSearchablePDFFileName; }
            set { m_GenerateSearchablePDFFileName = value; }
        }
        /// <summary>
        /// プロキシ情報用設定格納クラス
        /// </summary>
        public ApplicationProxySetting ApplicationProxy
        {
            get { return m_ApplicationProxy; }
            // Null is accepted here: ToDetailSetting then omits the proxy, and Parse recreates it
            // when the source has one.
            set { m_ApplicationProxy = value; }
        }
        #endregion
    }
}
