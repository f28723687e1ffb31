/*
 * Converts a device's connectivity-check result report between the IF message
 * RptNotifyConnectionResultInfo and typed facade fields. The constructor names the message and
 * runs Parse straight away. Parse keeps the source, copies the device ID into the inherited MAC
 * address field and turns the two numeric-string type codes into enums, falling back to Undefined.
 * ToRptNotifyConnectionResultInfo writes the enums back as integer strings and converts the result
 * info only if one exists.
 */
using System;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.RptNotifyConnectionResultInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.DevRequests
{
    /// <summary>
    /// 疎通確認結果通知レポートクラス
    /// </summary>
    public class ConnectionResultInfoNotificationReport : SetupDevReport
    {
        /// <summary>
        /// 宛先種別
        /// </summary>
        private TargetServerType m_TargetServerType;
        /// <summary>
        /// 通信確認先情報種別
        /// </summary>
        private ServerAddressType m_ServerAddressType;
        /// <summary>
        /// 疎通確認結果
        /// </summary>
        private CommunicationConfirmationResultInfo m_CommunicationConfirmationResultInfo;

        /// <summary>
        /// 疎通確認結果通知レポート元オブジェクト
        /// </summary>
        private RptNotifyConnectionResultInfo m_BaseObject;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="report">疎通確認結果通知レポート元オブジェクト</param>
        public ConnectionResultInfoNotificationReport(RptNotifyConnectionResultInfo report)
        {
            // m_MessageName and m_MacAddress are not declared in this class, so they belong to
            // SetupDevReport.
            m_MessageName = "DevRptExtNotifyConnectionResultInfo";

            // A null report makes Parse throw, so construction fails; a report without
            // DeviceInformation still builds an object with default enums and no result info.
            Parse(report);
        }

        /// <summary>
        /// 変換メソッド
        /// </summary>
        /// <returns>疎通確認結果通知レポート元オブジェクト</returns>
        public RptNotifyConnectionResultInfo ToRptNotifyConnectionResultInfo()
        {
            RptNotifyConnectionResultInfo ret = new RptNotifyConnectionResultInfo();

            // DeviceInformation is always created, so the output has one even when the parsed
            // report had none.
            ret.DeviceInformation = new DeviceInformation();
            ret.DeviceInformation.DeviceID = m_MacAddress;
            // Casting to int before ToString writes the numeric code rather than the member name;
            // a value parsed from "3" goes back out as "3".
            ret.DeviceInformation.TargetServerType = ((int)m_TargetServerType).ToString();
            ret.DeviceInformation.ServerAddressType = ((int)m_ServerAddressType).ToString();
            // When the report carried no result info this field is never created, and the result
            // info is then left unset.
            if (m_CommunicationConfirmationResultInfo != null)
            {
                ret.DeviceInformation.CommunicationConfirmationResultInfo = m_CommunicationConfirmationResultInfo.ToCommunicationConfirmationResultInfo();
            }

            return ret;
        }

        /// <summary>
        /// 変換メソッド
        /// </summary>
        /// <param name="source">疎通確認結果通知レポート元オブジェクト</param>
        public void Parse(RptNotifyConnectionResultInfo source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // Stored before the DeviceInformation check, so BaseObject is set even when parsing
            // stops early.
            m_BaseObject = source;

            if (source.DeviceInformation != null)
            {
                m_MacAddress = source.DeviceInformation.DeviceID;
            }
            else
            {
                // Leaves both type fields and the result info as they were, which is the defaults
                // on a new instance.
                return;
            }
            
            // A null type string keeps the field's current value; only a present string is parsed.
            if (source.DeviceInformation.TargetServerType != null)
            {
                int i = 0;
                // For example, "abc" fails TryParse and gives Undefined, and "3" is cast only if
                // Enum.IsDefined finds a member with value 3, so the field never holds an unnamed
                // value.
                if (int.TryParse(source.DeviceInformation.TargetServerType, out i))
                {
                    if (!Enum.IsDefined(typeof(TargetServerType), i))
                    {
                        m_TargetServerType = TargetServerType.Undefined;
                    }
                    else
                    {
                        m_TargetServerType = (TargetServerType)i;
                    }
                }
                else
                {
                    m_TargetServerType = TargetServerType.Undefined;
                }

            }

            // Same rules as the target type: null keeps the old value, and text that is not a
            // number, or not a defined number, becomes Undefined.
            if (source.DeviceInformation.ServerAddressType != null)
            {
                int i = 0;
                if (int.TryParse(source.DeviceInformation.ServerAddressType, out i))
                {
                    if (!Enum.IsDefined(typeof(ServerAddressType), i))
                    {
                        m_ServerAddressType = ServerAddressType.Undefined;
                    }
                    else
                    {
                        m_ServerAddressType = (ServerAddressType)i;
                    }
                }
                else
                {
                    m_ServerAddressType = ServerAddressType.Undefined;
                }

            }

            if (source.DeviceInformation.CommunicationConfirmationResultInfo != null)
            {
                // The property setter writes m_CommunicationConfirmationResultInfo, so the next
                // line parses into the new object; a source without result info keeps any object
                // from an earlier Parse.
                this.CommunicationConfirmationResultInfo = new CommunicationConfirmationResultInfo();
                m_CommunicationConfirmationResultInfo.Parse(source.DeviceInformation.CommunicationConfirmationResultInfo);
            }
        }

        /// <summary>
        /// 宛先種別
        /// </summary>
        public TargetServerType TargetServerType
        {
            get { return m_TargetServerType; }
            set { m_TargetServerType = value; }
        }
        /// <summary>
        /// 通信確認先情報種別
        /// </summary>
        public ServerAddressType ServerAddressType
        {
            get { return m_ServerAddressType; }
            set { m_ServerAddressType = value; }
        }
        /// <summary>
        /// 疎通確認結果
        /// </summary>
        public CommunicationConfirmationResultInfo CommunicationConfirmationResultInfo
        {
            get { return m_CommunicationConfirmationResultInfo; }
            set { m_CommunicationConfirmationResultInfo = value; }
        }

        /// <summary>
        /// 疎通確認結果通知レポート元オブジェクト
        /// </summary>
        public RptNotifyConnectionResultInfo BaseObject
        {
            // The same reference the last Parse received, not a copy.
            get { return m_BaseObject; }
        }
    }
}
