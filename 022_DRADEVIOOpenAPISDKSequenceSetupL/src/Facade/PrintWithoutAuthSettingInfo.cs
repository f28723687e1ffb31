/*
 * Holds the print-without-authentication setting as two booleans: whether such printing is
 * allowed, and whether its color limitation is on. It converts them to and from the
 * PrintWithoutAuthSetting message. Converting out always creates the detail element and writes
 * both flags through OAPConvert.OFFON. Converting in updates each flag only when the matching
 * message value is present, so values missing from the message leave the current flags untouched.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    #region public class PrintWithoutAuthSettingInfo
    /// <summary>
    /// 認証なし印刷設定情報を格納するクラスです。
    /// </summary>
    public class PrintWithoutAuthSettingInfo : DeviceSettingInfo
    {
        #region private variables
        /// <summary>
        /// 印刷可能
        /// </summary>
        private bool m_Allow;

        /// <summary>
        /// カラー制限可能
        /// </summary>
        private bool m_AllowColorLimitation;
        #endregion

        /// <summary>
        /// PrintWithoutAuthSettingInfo オブジェクトを初期化します。
        /// </summary>
        public PrintWithoutAuthSettingInfo()
            : base()
        {
            // The parameterless constructor leaves both printing and color limitation off.
            m_Allow = false;
            m_AllowColorLimitation = false;
        }

        /// <summary>
        /// PrintWithoutAuthSettingInfo オブジェクトを初期化します。
        /// </summary>
        /// <param name="enable">Enable を指定します</param>
        /// <param name="enableColorLimitation">colorLimitationを指定します</param>
        public PrintWithoutAuthSettingInfo(bool enable, bool enableColorLimitation)
            : base()
        {
            // The enable argument maps onto Allow and enableColorLimitation onto
            // AllowColorLimitation, with no further checks.
            m_Allow = enable;
            m_AllowColorLimitation = enableColorLimitation;
        }

        /// <summary>
        /// m_Allow から PrintWithoutAuthSettingに変換を行います
        /// </summary>
        public SequenceSetupLibrary.IF.Common.PrintWithoutAuthSettingNS.PrintWithoutAuthSetting ToPrintWithoutAuthSetting()
        {
            SequenceSetupLibrary.IF.Common.PrintWithoutAuthSettingNS.PrintWithoutAuthSetting dest = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintWithoutAuthSettingNS.PrintWithoutAuthSetting();
            // Both flags are always emitted, so the message has the PrintWithoutAuth value and the
            // detail element even when both flags are false.
            dest.PrintWithoutAuth = OAPConvert.OFFON(m_Allow);
            dest.PrintWithoutAuthDetail = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintWithoutAuthSettingNS.PrintWithoutAuthDetail();
            dest.PrintWithoutAuthDetail.ColorLimitation = OAPConvert.OFFON(m_AllowColorLimitation);
            return dest;
        }

        /// <summary>
        /// PrintWithoutAuthSettingからm_Allowを変換を行います。
        /// </summary>
        /// <param name="source">PrintWithoutAuthSettingマシンの情報オブジェクトを指定します。</param>
        public void ToPrintWithoutAuthSetting(SequenceSetupLibrary.IF.Common.PrintWithoutAuthSettingNS.PrintWithoutAuthSetting source)
        {
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }

            // A null PrintWithoutAuth keeps the current Allow. For example, a message that carries
            // only PrintWithoutAuth changes Allow and leaves AllowColorLimitation as it was.
            if (source.PrintWithoutAuth != null) m_Allow = OAPConvert.OFFON(source.PrintWithoutAuth);         
            // Both the detail element and its ColorLimitation value must be present before the
            // color limitation flag is overwritten.
            if (source.PrintWithoutAuthDetail != null && source.PrintWithoutAuthDetail.ColorLimitation != null) m_AllowColorLimitation = OAPConvert.OFFON(source.PrintWithoutAuthDetail.ColorLimitation);
        }

        #region public properties

        /// <summary>
        /// Allow のフィルド値の取得設定を行います
        /// </summary>
        /// <value>bool 型で、Allowのフィルド値を指定します。</value>
        public bool Allow
        {
            get { return m_Allow; }
            set { m_Allow = value; }
        }

        /// <summary>
        /// AllowColorLimitation のフィルド値の取得設定を行います
        /// </summary>
        /// <value>bool 型で、AllowColorLimitationのフィルド値を指定します。</value>
        public bool AllowColorLimitation
        {
            get { return m_AllowColorLimitation; }
            set { m_AllowColorLimitation = value; }
        }
        #endregion
    }
    #endregion
}
