/*
 * Wraps a device description fetch with argument checks, trace logging and one way of handling
 * exceptions, and adds a standalone helper that turns a UDN into a colon-separated MAC string. The
 * constructor creates the m_DeviceDescription worker, and both GetDeviceDescription overloads hand
 * their work to it. InitCommonLibrarySetting builds m_MFPLogInfo, the log target that every
 * SDKTrace call in the class passes along, so call it before the fetch methods. Failures inside
 * the guarded blocks are converted by SDKLibraryExceptionHelper, logged at Fatal and rethrown,
 * while the null-argument checks throw their own exception directly. UdnToMacAddress uses no
 * instance state.
 */
using System;
using System.Xml;
using System.Reflection;
using System.Xml.Schema;
using System.Runtime.CompilerServices;

using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary
{
    /// <summary>
    /// DeviceDescription取得シーケンス管理クラス
    /// </summary>
    /// <remarks>
    /// <para>
    /// DeviceDescriptionの取得を行います。
    /// </para>
    /// </remarks>
    public class DeviceDescriptionManager
    {
        /// <summary>
        /// Worker that performs the actual fetch; it is created once in the constructor and reused
        /// by every call.
        /// </summary>
        private DeviceDescription m_DeviceDescription;
        /// <summary>
        /// Log target passed to every trace in this class; it is unset until
        /// InitCommonLibrarySetting succeeds and is replaced on each later call to it.
        /// </summary>
        private MFPLogInfo m_MFPLogInfo;
        /// <summary>
        /// DeviceDescriptionManager class constructor method.<br/>
        /// DeviceDescriptionManager クラスのコンストラクタメソッドです。
        /// </summary>
        public DeviceDescriptionManager()
        {
            try
            {
                m_DeviceDescription = new DeviceDescription();
            }
            catch (Exception ex)
            {
                // Any failure while creating the worker becomes an SDKLibraryException, is logged
                // at Fatal and is rethrown; m_MFPLogInfo has not been assigned yet at this point.
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }
        }


        /// <summary>
        /// SDKの初期化を行う。
        /// </summary>
        /// <remarks>
        /// <para>
        /// ログ出力の初期設定を行います。<br/>
        /// パラメータチェックを行い、エラー時には例外を返します。<br/>
        /// </para>
        /// </remarks>
        /// <param name="commonLibrarySetting">設定値</param>
        /// <exception cref="SDKLibraryArgumentNullException">引数commonLibrarySettingがnullの場合</exception>
        /// <exception cref="SDKLibraryArgumentNullException">commonLibrarySettingのメンバ変数にnullを指定した場合</exception>
        /// <exception cref="SDKLibraryArgumentOutOfRangeException">commonLibrarySettingのメンバ変数が、不正の場合</exception>
        /// <exception cref="SDKLibraryException">それ以外の原因で失敗した場合</exception>
        public void InitCommonLibrarySetting(CommonLibrarySetting commonLibrarySetting)
        {
            // Checks run from the outermost object inward, so the first missing piece is the one
            // reported; MaxSize is passed on with no check.
            if (commonLibrarySetting == null)
            {
                throw new SDKLibraryArgumentNullException("commonLibrarySetting");
            }
            if (commonLibrarySetting.LogInfo == null)
            {
                throw new SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo");
            }
            if (commonLibrarySetting.LogInfo.OutputFolder == null)
            {
                throw new SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo.OutputFolder");
            }
            // OutputType must be a named SDKLogLevel value, so a number cast to the enum that
            // matches no member is rejected here.
            if (!Enum.IsDefined(typeof(DRADEVIO.OpenAPISDK.CommonLibrary.Facade.SDKLogLevel), commonLibrarySetting.LogInfo.OutputType))
            {
                throw new SDKLibraryArgumentOutOfRangeException("commonLibrarySetting.OutputType");
            }
            try
            {
                // A new log info replaces any earlier one, so calling this again sends later
                // traces to the new folder and level; the executing assembly name and a fixed
                // class label identify the source.
                m_MFPLogInfo = new MFPLogInfo(this, Assembly.GetExecutingAssembly().GetName().Name, "DeviceDescriptionManager", commonLibrarySetting.LogInfo.OutputType, commonLibrarySetting.LogInfo.OutputFolder, commonLibrarySetting.LogInfo.MaxSize);
                SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

                // Records the full settings as XML; this runs after the log target exists so the
                // line can be written.
                SDKTrace.Trace(commonLibrarySetting.XmlSerialize(), m_MFPLogInfo);
            }
            catch (Exception ex)
            {
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }
        }


        /// <summary>
        /// UDNからMacアドレス文字列への変換を行う。
        /// </summary>
        /// <remarks>
        /// <para>
        /// UDNを変換してMacアドレスを返却します。
        /// </para>
        /// </remarks>
        /// <param name="udn">変換対象のUDN</param>
        /// <returns>
        /// 変換後のMacアドレス文字列<br/>
        /// 変換に失敗した場合は、nullを返却<br/>
        /// </returns>
        public String UdnToMacAddress(String udn)
        {
            if (udn == null)
            {
                return null;
            }
            // Matches 'uuid:' followed by five dash-separated groups made of digits and upper-case
            // letters only, so a lower-case letter in any group makes the match fail and the
            // method return null. The pattern is not anchored at the end, so text after the fifth
            // group is allowed.
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("^uuid:(?<group1>[0-9A-Z]*)-(?<group2>[0-9A-Z]*)-(?<group3>[0-9A-Z]*)-(?<group4>[0-9A-Z]*)-(?<group5>[0-9A-Z]*)");
            System.Text.RegularExpressions.Match match;
            if (regex.IsMatch(udn))
            {
                match = regex.Match(udn);
                // Only the fifth group is kept, and udn holds it from here on.
                udn = match.Groups["group5"].Value;
            }
            else
            {
                return null;
            }
            if (udn == null)
            {
                return null;
            }
            // Fewer than twelve characters cannot fill six pairs, so the result is null, for
            // example when the fifth group is empty; characters beyond the twelfth are ignored.
            if (udn.Length < 12)
            {
                return null;
            }

            String ret = null;
            String div = null;
            // Takes six two-character pairs at offsets 0, 2, ..., 10 and appends a colon after
            // each; concatenating onto the initial null yields just the string. Example: a fifth
            // group of '0011AABBCCDD' builds '00:11:AA:BB:CC:DD:', and the trim gives
            // '00:11:AA:BB:CC:DD'.
            for (int i = 0; i < 12; i += 2)
            {
                div = udn.Substring(i, 2);
                ret += div + ":";
            }
            return ret.TrimEnd(':');
        }


        /// <summary>
        /// Startで指定したNodeIdを起点にDeviceDescription.xmlを読み込み、結果をDeviceDescriptionのインスタンス返却す
        /// </summary>
        /// <remarks>
        /// <para>
        /// Startで指定したNodeIdを起点にDeviceDescription.xmlを呼び、結果をDeviceDescriptionクラスに格納して返却する。<br/>
        /// </para>
        /// </remarks>
        /// <param name="deviceDescriptionSetting">DeviceDescription設定情報</param>
        /// <param name="deviceDescription">DeviceDescriptionのインスタンス<br/>取得に失敗した場合、返却されるdeviceDescriptionはnullになる</param>
        /// <returns>
        /// 結果<br/>
        /// 正常終了・証明書エラーの場合：DeviceDescriptionインスタンスが格納されたResultStatusを返却<br/>
        /// それ以外異常終了の場合は、異常終了理由を格納したResultStatusを返却<br/>
        /// </returns>
        /// <exception cref="SDKLibraryArgumentNullException">引数にnullを指定した場合</exception>
        public ResultStatus GetDeviceDescription(DeviceDescriptionSetting deviceDescriptionSetting, ref IF.DeviceDescriptionNS.DeviceDescription deviceDescription)
        {
            // The null check sits outside the try block, so its exception reaches the caller
            // unwrapped and is traced at the normal level rather than at Fatal.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            if (deviceDescriptionSetting == null)
            {
                SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException("deviceDescriptionSetting");
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            SDKTrace.Trace(deviceDescriptionSetting.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // deviceDescription is passed by ref so the worker can fill it in.
                ResultStatus resultStatus = m_DeviceDescription.GetDeviceDescription(deviceDescriptionSetting, ref deviceDescription);

                SDKTrace.Trace(resultStatus.XmlSerialize(), m_MFPLogInfo);

                // The returned object is traced only on Succeed. For other statuses it is not
                // serialized, which avoids calling XmlSerialize on a result that the documentation
                // says may be null.
                if (resultStatus.ResultStatusInfo.Equals(EnumResultStatus.Succeed))
                {
                    SDKTrace.Trace(deviceDescription.XmlSerialize(), m_MFPLogInfo);
                }
                return resultStatus;
            }
            catch (Exception ex)
            {
                // Anything thrown by the worker or by the tracing becomes an SDKLibraryException,
                // is logged at Fatal and is rethrown.
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }
        }



        /// <summary>
        /// Startで指定したNodeIdを起点にDeviceDescription.xmlを読み込み、結果をXmlDocumentで返却す
        /// </summary>
        /// <remarks>
        /// <para>
        /// Startで指定したNodeIdを起点にDeviceDescription.xmlを読み込み、結果をXmlDocumentで返却する。<br/>
        /// </para>
        /// </remarks>
        /// <param name="deviceDescriptionSetting">DeviceDescription設定情報</param>
        /// <param name="xmlDocument">DeviceDescriptionのXmlDocument<br/>取得に失敗した場合、返却されるxmlDocumentはnullになる</param>
        /// <returns>
        /// 結果<br/>
        /// 正常終了の場合：正常終了を格納したResultStatusを返却<br/>
        /// それ以外異常終了の場合は、異常終了理由を格納したResultStatusを返却<br/>
        /// </returns>
        /// <exception cref="SDKLibraryArgumentNullException">引数にnullを指定した場合</exception>
        public ResultStatus GetDeviceDescription(DeviceDescriptionSetting deviceDescriptionSetting, ref XmlDocument xmlDocument)
        {
            // Follows the same sequence as the object overload, but the worker fills an
            // XmlDocument and the success trace writes its raw OuterXml.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            if (deviceDescriptionSetting == null)
            {
                SDKLibraryArgumentNullException exception = new SDKLibraryArgumentNullException("deviceDescriptionSetting");
                SDKTrace.Trace(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            SDKTrace.Trace(deviceDescriptionSetting.XmlSerialize(), m_MFPLogInfo);

            try
            {
                ResultStatus resultStatus = m_DeviceDescription.GetDeviceDescription(deviceDescriptionSetting, ref xmlDocument);

                SDKTrace.Trace(resultStatus.XmlSerialize(), m_MFPLogInfo);

                if (resultStatus.ResultStatusInfo.Equals(EnumResultStatus.Succeed))
                {
                    SDKTrace.Trace(xmlDocument.OuterXml, m_MFPLogInfo);
                }
                return resultStatus;
            }
            catch (Exception ex)
            {
                SDKLibraryException sdkLibraryException = SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(sdkLibraryException.Message, m_MFPLogInfo);
                throw sdkLibraryException;
            }
        }
    }


}
