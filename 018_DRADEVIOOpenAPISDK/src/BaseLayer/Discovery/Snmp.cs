/*
 * Finds SNMP agents on the network and reads or sets single values on one device through
 * SharpSnmpLib, using either a community name (v1, or v2 for the OpenAPIEnable helpers) or a v3
 * user and context name. Broadcast starts one thread per address, each running BroadcastCore,
 * whose discoverer reports every answering agent to OnDiscovererAgentFound. That handler looks up
 * a physical address with GetMacAddress and, when one is found, stores the device through MfpAdd,
 * which may also raise SearchCallback. The threads share m_DeviceInfos, locked on its SyncRoot,
 * plus m_ThreadCount and m_ThreadFlg, which gate cancellation, callbacks and ClearDeviceList. The
 * Ping and OpenAPIEnable methods are synchronous requests to one device.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.Threading;

using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;
using DRADEVIO.OpenAPISDK.Common;
using DRADEVIO.OpenAPISDK.Common.Logging;
using DRADEVIO.OpenAPISDK.Common.Util;
using DRADEVIO.OpenAPISDK.Common.SdkException;
using Lextm.SharpSnmpLib;
using Lextm.SharpSnmpLib.Messaging;
using Lextm.SharpSnmpLib.Security;
using System.IO;

namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
    /// <summary>
    /// SNMP通信の実施
    /// </summary>
    /// <history>
    /// 2013/02/05 : 新規作成
    /// 2013/02/09 : 変数名修正
    /// </history>
    public class Snmp
    {
        #region 定数

        // OID定義
        /** OpenAPIOpenAPIEnableが0かそうでないものかを識別する定数 */
        private const string KM_SYS_OPENAPI_ENABLE = "1.3.6.1.2.1.2.1.0";
        /** OpenAPIを Enable化させるOID */
        private const string KM_TEMP_OID = "1.3.6.1.2.1.2.2.1.6.";
        /** v3:セキュリティレベル:NoAuth */
        private const string SECURITYLEVEL_NOAUTH = "NoAuth";
        /** v3:セキュリティレベル:AuthNoPriv */
        private const string SECURITYLEVEL_AUTHNOPRIV = "AuthNoPriv";
        /** v3:セキュリティレベル:AuthPriv */
        private const string SECURITYLEVEL_AUTHPRIV = "AuthPriv";
        /** v3:認証プロバイダ名:MD5認証 */
        private const string MD5AUTHPROVIDER = "MD5";
        /** v3:認証プロバイダ名:SHA認証 */
        private const string SHA1AUTHPROVIDER = "SHA1";

        /** Session Timeout 標準値。プロパティ値「Session Timeout」×DEFAULT_SESSION_TIMEOUT msec */
        private const int DEFAULT_SESSION_TIMEOUT = 1000;

        #endregion

        #region プロパティ

        /// <summary>
        /// SNMP要求の送受信ポート番号
        /// </summary>
        private ushort m_Port;
        /// <summary>
        /// SNMP要求の再接続回数
        /// </summary>
        private int m_RetryCount;
        /// <summary>
        /// 同報要求の待ち時間
        /// </summary>
        private int m_BroadCastTime;
        /// <summary>
        /// ブロードキャスト要求の最大アドレス数
        /// </summary>
        private int m_BroadCastAddressMaxNum;
        /// <summary>
        /// SNMP要求の応答待ち時間
        /// </summary>
        private int m_SessionTime;
        /// <summary>
        /// ログ出力有無
        /// </summary>
        private LoggingAbstract m_Log;
        /// <summary>
        /// 取得したデバイスの機器情報
        /// </summary>
        private List<DeviceNetDescription> m_DeviceInfos;
        /// <summary>
        /// Search完了返却機器情報
        /// </summary>
        private SEARCH_CALLBACK m_CallbackDelegate;
        /// <summary>
        /// SNMP送信元インターフェースのアドレス
        /// </summary>
        private string m_HostIpAddr;
        /// <summary>
        /// ScopeID (IPv6以外では未使用)
        /// </summary>
        private string m_ScopeIdNum;
        /// <summary>
        /// ScopeID (IPv6以外では未使用)
        /// </summary>
        private string m_ScopeIdStr;
        #endregion

        #region フィールド

        // 同報情報の取得スレッドの稼働状態を表す
        private bool m_ThreadFlg;

        // 稼働中の同報情報の取得スレッド数
        private int m_ThreadCount;
        
        #endregion

        #region イベント

        /// <summary>
        /// Search完了返却イベント
        /// </summary>
        public event SEARCH_CALLBACK SearchCallback
        {
            // MethodImplOptions.Synchronized makes the add and remove accessors lock on this
            // instance, so two subscribers added from different threads cannot lose each other's
            // handler while the multicast delegate is rebuilt.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                m_CallbackDelegate += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                m_CallbackDelegate -= value;
            }
        }

        #endregion

        #region メソッド

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Snmp() : this(161, 3, 30000, 10, 15000)
        {}

        /**
        * コンストラクタ
        * @param port SNMP要求の送受信ポート番号
        * @param retryCount SNMP要求の再接続回数
        * @param broadcastTime 同報要求の待ち時間
        * @param sessionTime SNMP要求の応答待ち時間
        * @exception KmSdkException プロパティ不正
        */
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="port">SNMP要求の送受信ポート番号</param>
        /// <param name="retryCount">SNMP要求の再接続回数</param>
        /// <param name="broadcastTime">同報要求の待ち時間</param>
        /// <param name="broadcastAddressMaxNum">ブロードキャスト要求の最大アドレス数</param>
        /// <param name="sessionTime">SNMP要求の応答待ち時間</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public Snmp(int port, int retryCount, int broadcastTime, int broadcastAddressMaxNum, int sessionTime)
        {
            // リトライ回数バリーデート
            if (retryCount < 0)
            {
                // プロパティパラメータエラー
                throw new SdkException("Snmp Parameter Error: retrycount");
            }
            // ブロードキャスト時間バリーデート
            if (broadcastTime < 0)
            {
                // プロパティパラメータエラー
                throw new SdkException("Snmp Parameter Error: broadcasttime");
            }
            // セッションタイムアウト時間バリーデート
            if (sessionTime < 0)
            {
                // プロパティパラメータエラー
                throw new SdkException("Snmp Parameter Error: sessiontime");
            }
            // ブロードキャスト要求の最大アドレス数バリーデート
            if (broadcastAddressMaxNum < 1)
            {
                // プロパティパラメータエラー
                throw new SdkException("Snmp Parameter Error: broadcastaddressmaxnum");
            }

            // パラメータ格納
            this.m_Port = (ushort)port;
            // These are the values already checked above: retry count, broadcast time and session
            // time must be 0 or more, and the maximum address count 1 or more. The parameterless
            // constructor passes port 161, 3 retries, 30000, 10 addresses and 15000.
            this.m_RetryCount = retryCount;
            this.m_BroadCastTime = broadcastTime;
            this.m_BroadCastAddressMaxNum = broadcastAddressMaxNum;
            this.m_SessionTime = sessionTime;

            // 同報情報の取得スレッドの起動(無効)
            m_ThreadFlg = true;

            // The list is created here once and afterwards only appended to or cleared, never
            // replaced, so its SyncRoot can serve as the one lock shared by MfpAdd and
            // ClearDeviceList.
            m_DeviceInfos = new List<DeviceNetDescription>();

            // SNMP送信元インターフェースのアドレスを取得
            m_HostIpAddr = DnsUtil.GetOwnIPAddress(null, m_Log);
        }
        #endregion

        #region プロパティ

        #region SetOnly

        /// <summary>
        /// Write-only. On Darwin, BroadcastCore parses this with long.Parse as the scope id of an
        /// IPv6 target, so "4" gives ScopeId 4. A non-numeric string makes that broadcast thread
        /// throw, log and end without sending; null or empty leaves the scope unset.
        /// </summary>
        public string ScopeIdNum
        {
            set
            {
                m_ScopeIdNum = value;
            }
        }
        /// <summary>
        /// Write-only. On Darwin, OnDiscovererAgentFound replaces any %suffix of a found IPv6
        /// address with this text, e.g. fe80::1%4 with "en0" becomes fe80::1%en0. Null or empty
        /// keeps the address exactly as the agent reported it.
        /// </summary>
        public string ScopeIdStr
        {
            set
            {
                m_ScopeIdStr = value;
            }
        }
        #endregion

        #region GetSet

        /// <summary>
        /// ログ出力
        /// </summary>
        public LoggingAbstract Log
        {
            // Every log call in this class is guarded by a null check on this field, so leaving it
            // unset simply turns logging off.
            get
            {
                return m_Log;
            }
            set
            {
                m_Log = value;
            }
        }

        /// <summary>
        /// SNMP送信元インターフェースのアドレス
        /// </summary>
        public string HostIpAddr
        {
            get
            {
                return m_HostIpAddr;
            }
            set
            {
                // The parse only validates the text: a null or non-IP string makes IPAddress.Parse
                // throw, which is wrapped in SdkException, and the old address is kept. The parsed
                // object is discarded and the original string is stored; in this class the value
                // is only passed to log calls as their address label.
                try
                {
                    IPAddress ipAddress = System.Net.IPAddress.Parse(value);
                }
                catch (Exception e)
                {
                    throw new SdkException("Snmp.HostIpAddr catch Exception", e);
                }
                m_HostIpAddr = value;
            }
        }


        /**
        * SNMP要求の送受信ポート番号取得
        * @return SNMP要求の送受信ポート番号
        */
        /// <summary>
        /// SNMP要求の送受信ポート番号
        /// </summary>
        /// <returns>SNMP要求の送受信ポート番号</returns>
        public int Port
        {
            get
            {
                // ログ
                if (m_Log != null)
                {
                    m_Log.Debug(m_HostIpAddr, "Snmp.Port get [" + m_Port.ToString() + "]");
                }

                return m_Port;
            }
            // The setter does no range check before the ushort cast. The stored port is the
            // destination for BroadcastCore, GetMacAddressISnmpData and GetOidISnmpData; the
            // OpenAPIEnable methods take their own port argument instead.
            set
            {
                // ログ
                if (m_Log != null)
                {
                    m_Log.Debug(m_HostIpAddr, "Snmp.Port set [" + value.ToString() + "]");
                }

                this.m_Port = (ushort)value;
            }
        }

        /**
        * SNMP要求の再接続回数取得
        * @return SNMP要求の再接続回数
        */
        /// <summary>
        /// SNMP要求の再接続回数
        /// </summary>
        /// <returns>SNMP要求の再接続回数</returns>
        public int RetryCount
        {
            get
            {
                // ログ
                if (m_Log != null)
                {
                    m_Log.Debug(m_HostIpAddr, "Snmp.RetryCount get [" + m_RetryCount.ToString() + "]");
                }

                return m_RetryCount;
            }
            // Negative counts are rejected after the attempt has been logged at debug level. The
            // stored count is copied into each broadcast thread's ReceiveStateObject by
            // BroadcastCore; the Ping methods build their state objects without it.
            set
            {
                // ログ
                if (m_Log != null)
                {
                    m_Log.Debug(m_HostIpAddr, "Snmp.RetryCount set [" + value.ToString() + "]");
                }

                // バリーデート
                if (value < 0)
                {
                    // プロパティアクセスエラー
                    SdkException e = new SdkException("Snmp.RetryCount Property Error");
                    if (m_Log != null)
                    {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.RetryCount Property Error", e);
                    }
                    throw e;
                }

                m_RetryCount = value;
            }
        }

        /**
        * 同報要求の待ち時間取得
        * @return 同報要求の待ち時間
        */
        /// <summary>
        /// 同報要求の待ち時間
        /// </summary>
        /// <returns>同報要求の待ち時間</returns>
        public int BroadCastTime
        {
            get
            {
                // ログ
                if (m_Log != null)
                {
                    m_Log.Debug(m_HostIpAddr, "Snmp.BroadCastTime get [" + m_BroadCastTime.ToString() + "]");
                }

                return m_BroadCastTime;
            }
            // Accepts -1 or greater; anything lower is logged as fatal and rejected with
            // SdkException, leaving the previous value in place.
            set
            {
                // ログ
                if (m_Log != null)
                {
                    m_Log.Debug(m_HostIpAddr, "Snmp.BroadCastTime set [" + value.ToString() + "]");
                }

                // バリーデート
                if (value < -1)
                {
                    // プロパティアクセスエラー
                    SdkException e = new SdkException("Snmp.BroadCastTime Property Error");
                    if (m_Log != null)
                    {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.BroadCastTime Property Error", e);
                    }
                    throw e;
                }

                m_BroadCastTime = value;
            }
        }

        /**
        * ブロードキャスト要求の最大アドレス数取得
        * @return ブロードキャスト要求の最大アドレス数
        */
        /// <summary>
        /// ブロードキャスト要求の最大アドレス数
        /// </summary>
        /// <returns>アドレス数</returns>
        public int BroadCastAddressMaxNum
        {
            get
            {
                // ログ
                if (m_Log != null)
                {
                    m_Log.Debug(m_HostIpAddr, "Snmp.BroadCastAddressMaxNum get [" + m_BroadCastAddressMaxNum.ToString() + "]");
                }

                return m_BroadCastAddressMaxNum;
            }
            // Must stay at least 1. Both Broadcast overloads reject a list longer than this before
            // any thread starts, e.g. with the default 10 an 11-address list throws SdkException.
            set
            {
                // ログ
                if (m_Log != null)
                {
                    m_Log.Debug(m_HostIpAddr, "Snmp.BroadCastAddressMaxNum set [" + value.ToString() + "]");
                }

                // バリーデート
                if (value < 1)
                {
                    // プロパティアクセスエラー
                    SdkException e = new SdkException("Snmp.BroadCastAddressMaxNum Property Error");
                    if (m_Log != null)
                    {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.BroadCastAddressMaxNum Property Error", e);
                    }
                    throw e;
                }

                m_BroadCastAddressMaxNum = value;
            }
        }

        /**
        * SNMP要求の応答待ち時間取得
        * @return SNMP要求の応答待ち時間
        */
        /// <summary>
        /// SNMP要求の応答待ち時間
        /// </summary>
        /// <returns>SNMP要求の応答待ち時間</returns>
        public int SessionTime
        {
            get
            {
                // ログ
                if (m_Log != null)
                {
                    m_Log.Debug(m_HostIpAddr, "Snmp.SessionTime get [" + m_SessionTime.ToString() + "]");
                }

                return m_SessionTime;
            }
            // Zero is accepted here. GetMacAddressISnmpData and GetOidISnmpData turn a timeout of
            // 0 or less into DEFAULT_SESSION_TIMEOUT (1000), whereas BroadcastCore passes the
            // stored value to Discover unchanged.
            set
            {
                // ログ
                if (m_Log != null)
                {
                    m_Log.Debug(m_HostIpAddr, "Snmp.SessionTime set [" + value.ToString() + "]");
                }

                // バリーデート
                if (value < 0)
                {
                    // プロパティアクセスエラー
                    SdkException e = new SdkException("Snmp.SessionTime Property Error");
                    if (m_Log != null)
                    {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.SessionTime Property Error", e);
                    }
                    throw e;
                }

                m_SessionTime = value;
            }
        }

        /// <summary>
        /// 機器情報取得
        /// </summary>
        public DeviceNetDescription[] GetDeviceList
        {
            get
            {
                // ログ
                if (m_Log != null)
                {
                    m_Log.Debug(m_HostIpAddr, string.Format("Snmp.GetDeviceList get [{0}]", m_DeviceInfos.Count));
                }

                // ToArray returns a new array holding the entries present at this moment, so the
                // caller can iterate it while broadcast threads keep appending to the list; the
                // array elements are the stored objects themselves.
                return (DeviceNetDescription[])m_DeviceInfos.ToArray();
            }
        }

        #endregion

        #endregion

        #region 内部メソッド

        /// <summary>
        /// 同報情報の取得スレッド
        /// </summary>
        /// <param name="state">送信情報</param>
        private void BroadcastCore(object state)
        {
            // ログ
            if (m_Log != null)
            {
                // Runs on its own thread, one per broadcast address. Broadcast has already
                // incremented m_ThreadCount for it, so every exit path below must decrement
                // exactly once.
                m_Log.Trace(m_HostIpAddr, "-> protected virtual void BroadcastThread(object state)");
            }
            // A thread that starts after BroadcastCancel exits without sending. It still
            // decrements m_ThreadCount so the count Broadcast raised stays balanced; this return
            // sits outside the try, so the finally below does not decrement a second time.
            if (!m_ThreadFlg)
            {
                Interlocked.Decrement(ref m_ThreadCount);
                return;
            }
            
            // state is the SnmpSendStateObject built by one of the Broadcast overloads. Its
            // credentials, version flag and report flag are copied into a ReceiveStateObject,
            // together with the current session time and retry count, and that object is handed to
            // the discoverer.
            SnmpSendStateObject data = (SnmpSendStateObject)state;
            ReceiveStateObject recievestateobject = new ReceiveStateObject();
            recievestateobject.CommunityName = data.CommunityName;
            recievestateobject.UserName = data.UserName;
            recievestateobject.ContextName = data.ContextName;
            recievestateobject.ImmediatelyReport = data.ImmediatelyReport;
            recievestateobject.IsVerison3 = data.IsVerison3;
            recievestateobject.SessionTimeout = m_SessionTime;
            recievestateobject.RetryCount = m_RetryCount;
            try
            {
                // v4のみの場合は、v6でブロードキャストを行わない。
                IPAddress HostAddress = IPAddress.Parse(data.BroadCastAddress);
                // The address family of the target decides the discoverer: IPv4 gets
                // IpV4Discoverer with an IPv4 wildcard local endpoint, IPv6 gets IpV6Discoverer
                // with the IPv6 wildcard, and any other family is only logged as an error.
                switch (HostAddress.AddressFamily)
                {
                    case AddressFamily.InterNetwork:
                        recievestateobject.TempRemoteEP = new IPEndPoint(IPAddress.Any, 0);

                        IpV4Discoverer disv4 = new IpV4Discoverer(recievestateobject);
                        // Each agent that answers raises AgentFound, handled by
                        // OnDiscovererAgentFound, which performs the per-device MAC lookup and
                        // storage.
                        disv4.AgentFound += new EventHandler<AgentFoundEventArgs>(OnDiscovererAgentFound);
                        if (recievestateobject.IsVerison3)
                        {
                            // v3 discovery passes the context name where v1 passes the community.
                            // On the broadcast and Ping paths every non-v3 request uses
                            // VersionCode.V1. The timeout argument is m_SessionTime exactly as
                            // stored, with no fallback for 0.
                            disv4.Discover(VersionCode.V3, new IPEndPoint(HostAddress, m_Port), new OctetString(recievestateobject.ContextName), Convert.ToInt32(m_SessionTime));
                        }
                        else
                        {
                            disv4.Discover(VersionCode.V1, new IPEndPoint(HostAddress, m_Port), new OctetString(recievestateobject.CommunityName), Convert.ToInt32(m_SessionTime));
                        }
                        break;
                    case AddressFamily.InterNetworkV6:
                        // Mac&IPv6環境下はScopeIDを設定する。
                        switch (OperatingSystemCheck.GetOS())
                        {
                            case OperatingSystemCheck.EnumOperatingSystem.Darwin:
                                if (!String.IsNullOrEmpty(m_ScopeIdNum))
                                {
                                    // On Darwin the numeric scope id from ScopeIdNum is attached
                                    // to the target before sending. long.Parse throws on
                                    // non-numeric text, which ends this thread through the catch
                                    // below without any discovery.
                                    HostAddress.ScopeId = long.Parse(m_ScopeIdNum);
                                }
                                break;
                            default:
                                break;
                        }

                        recievestateobject.TempRemoteEP = new IPEndPoint(IPAddress.IPv6Any, 0);


                        IpV6Discoverer disv6 = new IpV6Discoverer(recievestateobject);
                        // Same handler as the IPv4 branch, so devices from both families end up in
                        // the same shared list and callback.
                        disv6.AgentFound += new EventHandler<AgentFoundEventArgs>(OnDiscovererAgentFound);
                        if (recievestateobject.IsVerison3)
                        {
                            disv6.Discover(VersionCode.V3, new IPEndPoint(HostAddress, m_Port), new OctetString(recievestateobject.ContextName), Convert.ToInt32(m_SessionTime));
                        }
                        else
                        {
                            disv6.Discover(VersionCode.V1, new IPEndPoint(HostAddress, m_Port), new OctetString(recievestateobject.CommunityName), Convert.ToInt32(m_SessionTime));
                        }
                        break;
                    default:
                        if (m_Log != null)
                        {
                            m_Log.Error(m_HostIpAddr, string.Format("Snmp.BroadcastThread() Illigal Address Family: {0}", HostAddress.AddressFamily.ToString()));
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                // ログ
                if (m_Log != null)
                {
                    // Any failure, including an address string that does not parse, is only
                    // logged; the finally still decrements the thread count.
                    m_Log.Operational(m_HostIpAddr, null, e);
                    m_Log.Fatal(m_HostIpAddr, "Snmp.BroadcastThread() catch Exception", e);
                }
            }
            finally
            {
                // ログ
                if (m_Log != null)
                {
                    m_Log.Trace(m_HostIpAddr, "<- protected virtual void BroadcastThread(object state)");
                }
                // The thread that brings m_ThreadCount to 0 clears m_ThreadFlg, which
                // IsBroadcastRunning reports and which unlocks ClearDeviceList. E.g. three
                // addresses start the count at 3, and only the third thread to finish clears the
                // flag; Interlocked keeps the count exact across threads.
                if (Interlocked.Decrement(ref m_ThreadCount) == 0)
                {
                    m_ThreadFlg = false;
                }
            }
        }

        /// <summary>
        /// 機器情報を取得する
        /// </summary>
        /// <param name="ipaddress">IPアドレス</param>
        /// <param name="state">機器情報</param>
        /// <returns>Mac情報文字列</returns>
        /// <history>2013/02/09 : 変数名修正</history>
        private string GetMacAddress(IPAddress ipaddress, ReceiveStateObject state)
        {
            // Returns the address as PhysicalAddress.ToString prints it, uppercase hex digits with
            // no separators (e.g. 0011223344AA), or an empty string when no interface index
            // yielded one.
            string strMac = string.Empty;
            byte valueType = 0;
            ISnmpData octstr = GetMacAddressISnmpData(ipaddress, state, ref valueType);
            if (octstr != null)
            {
                strMac = ((OctetString)octstr).ToPhysicalAddress().ToString();
            }
            return strMac;
        }

        /// <summary>
        /// 機器情報を取得する
        /// </summary>
        /// <param name="ipaddress">IPアドレス</param>
        /// <param name="state">機器情報</param>
        /// <param name="valueType"></param>
        /// <returns>Mac情報RawDeta</returns>
        /// <history>2013/02/09 : 変数名修正</history>
        private byte[] GetMacAddressRAW(IPAddress ipaddress, ReceiveStateObject state, ref byte valueType)
        {
            // Returns null when no address was found; otherwise the content bytes of the found
            // value, with valueType set by GetMacAddressISnmpData.
            byte[] buffer = null;
            ISnmpData octstr = GetMacAddressISnmpData(ipaddress, state, ref valueType);
            if (octstr != null)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    // AppendBytesTo writes the BER encoding: a type byte and, for content under
                    // 128 bytes, a single length byte ahead of the content. Skipping two bytes
                    // leaves the content, e.g. a 6-byte address encodes as 8 bytes and 6 are
                    // returned; an encoding of 2 bytes or less leaves buffer null.
                    octstr.AppendBytesTo(ms);
                    if (ms.Length > 2)
                    {
                        buffer = new byte[ms.Length - 2];
                        ms.Position = 2;
                        ms.Read(buffer, 0, Convert.ToInt32(ms.Length - 2));
                    }
                    ms.Close();
                }
            }
            return buffer;
        }

        /// <summary>
        /// 機器情報を取得する
        /// </summary>
        /// <param name="ipaddress">IPアドレス</param>
        /// <param name="state">機器情報</param>
        /// <param name="valueType">共通</param>
        /// <returns>機器情報</returns>
        /// <history>2013/02/09 : 変数名修正</history>
        private ISnmpData GetMacAddressISnmpData(IPAddress ipaddress, ReceiveStateObject state, ref byte valueType)
        {
            // ログ
            if (m_Log != null)
            {
                // Finds a non-empty physical address in two steps: a GET of KM_SYS_OPENAPI_ENABLE
                // yields an integer N, then KM_TEMP_OID + i is read for i = 1..N until one value
                // prints as a non-blank physical address. Every exception lands in the catch
                // below, so callers get null rather than an error.
                m_Log.Trace("", "-> private static string GetMacAddress(IPAddress ipaddress, ReceiveStateObject state) IPAddress:" + ipaddress);
            }
            ISnmpData resultData = null;
            string _strResult = string.Empty;
            List<Variable> variablesget = new List<Variable>();
            Variable iderrors = new Variable(new ObjectIdentifier(KM_SYS_OPENAPI_ENABLE));
            variablesget.Add(iderrors);
            IPEndPoint remoteEP = new IPEndPoint(ipaddress, m_Port);
            ReportMessage header = null;

            GetRequestMessage request;
            // A session timeout of 0 or less falls back to DEFAULT_SESSION_TIMEOUT, so a state
            // object whose timeout was never set still waits 1000.
            int iSessionTimeout = state.SessionTimeout;
            if (iSessionTimeout <= 0)
            {
                iSessionTimeout = DEFAULT_SESSION_TIMEOUT;
            }

            try
            {
                if (state.IsVerison3)
                {
                    // For v3 a discovery round-trip fetches the agent's report header; its
                    // variable list and context name are rewritten, and the same header is reused
                    // for every request of this call. Default authentication and privacy providers
                    // are used, so only the user name identifies the caller.
                    Lextm.SharpSnmpLib.Messaging.Discovery discovery = new Lextm.SharpSnmpLib.Messaging.Discovery(1, Messenger.NextRequestId);
                    header = discovery.GetResponse(iSessionTimeout, remoteEP);
                    header.Pdu.Variables.Clear();
                    header.Pdu.Variables.Add(iderrors);
                    header.Scope.ContextName = new OctetString(state.ContextName);
                    request = new GetRequestMessage(VersionCode.V3, 100, 0, new OctetString(state.UserName), variablesget, new ProviderPair(DefaultAuthenticationProvider.Instance, DefaultPrivacyProvider.Instance), header);
                }
                else
                {
                    request = new GetRequestMessage(100, VersionCode.V1, new OctetString(state.CommunityName), variablesget);
                }

                int result = 0;
                // A timeout or transport error here skips the whole index loop and returns null
                // through the outer catch.
                ISnmpMessage responseData = request.GetResponse(iSessionTimeout, remoteEP);
                //取得結果チェック
                if ((responseData.Pdu.ErrorStatus.ToInt32() == 0) &&
                    (responseData.Pdu.Variables[0].Id == variablesget[0].Id))
                {
                    // OID 一致
                    if (responseData.Pdu.Variables[0].Data.TypeCode != SnmpType.NoSuchObject)
                    {
                        // The integer is read from the value's text; non-numeric text throws
                        // FormatException and ends the lookup with null.
                        result = Convert.ToInt32(responseData.Pdu.Variables[0].Data.ToString());
                        if (m_Log != null)
                        {
                            m_Log.Trace("", "GetMacAddress(ReceiveStateObject state) : ObjID IsMatch :" + responseData.Pdu.Variables[0].Id.ToString());
                        }
                    }
                    else
                    {
                        result = 2;
                    }
                }
                else
                {
                    result = 2;
                }
                // An error status, an OID mismatch, NoSuchObject and a value of 0 all fall back to
                // N = 2, so indices 1 and 2 are still tried. A negative N leaves the loop empty
                // and the result null.
                if (result == 0)
                {
                    result = 2;
                }
                // Example: N = 3 queries KM_TEMP_OID + 1, + 2 and + 3 and stops at the first that
                // answers with status 0, the same OID, not NoSuchObject and a non-blank address.
                // Each index has its own try, so a timeout on index 1 still lets index 2 be tried.
                for (int i = 1; i <= result; i++)
                {
                    GetRequestMessage message;
                    List<Variable> variable = new List<Variable>();
                    variable.Add(new Variable(new ObjectIdentifier(KM_TEMP_OID + i.ToString())));
                    if (state.IsVerison3)
                    {
                        // For v3 the message id comes from Messenger.NextMessageId and the loop
                        // index is passed as the request id; the v1 message takes
                        // Messenger.NextRequestId.
                        message = new GetRequestMessage(VersionCode.V3, Messenger.NextMessageId, i, new OctetString(state.UserName), variable, new ProviderPair(DefaultAuthenticationProvider.Instance, DefaultPrivacyProvider.Instance), header);
                    }
                    else
                    {
                        message = new GetRequestMessage(Messenger.NextRequestId, VersionCode.V1, new OctetString(state.CommunityName), variable);
                    }
                    try
                    {
                        responseData = message.GetResponse(iSessionTimeout, remoteEP);
                        //取得結果チェック
                        if ((responseData.Pdu.ErrorStatus.ToInt32() == 0) &&
                            (responseData.Pdu.Variables[0].Id == variable[0].Id) &&
                            (responseData.Pdu.Variables[0].Data.TypeCode != SnmpType.NoSuchObject))
                        {
                            if (m_Log != null)
                            {
                                // OID 一致
                                m_Log.Trace("", "GetMacAddress(ReceiveStateObject state) : SnmpRequest :" + ipaddress + "." + responseData.Pdu.Variables[0].Id.ToString());
                            }

                            // The blank test runs on the formatted text, but the raw ISnmpData is
                            // kept, so GetMacAddress and GetMacAddressRAW can format or encode it
                            // themselves. A value that is not an OctetString throws
                            // InvalidCastException, which the empty catch turns into a move to the
                            // next index.
                            _strResult = ((OctetString)responseData.Pdu.Variables[0].Data).ToPhysicalAddress().ToString();
                            if (!string.IsNullOrEmpty(_strResult.Trim()))
                            {
                                resultData = responseData.Pdu.Variables[0].Data;
                                if (responseData.Pdu.Variables[0].Data.TypeCode != SnmpType.Unknown)
                                {
                                    // valueType is left unchanged for SnmpType.Unknown; otherwise
                                    // it receives the numeric SnmpType code of the found value.
                                    valueType = Convert.ToByte(responseData.Pdu.Variables[0].Data.TypeCode);
                                }
                                break;
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception e)
            {
                // ログ
                if (m_Log != null)
                {
                    m_Log.Fatal(ipaddress.ToString(), "Snmp.GetMacAddress() catch Exception", e);
                }
            }
            finally
            {
                // ログ
                if (m_Log != null)
                {
                    m_Log.Trace("", "<- private static string GetMacAddress(ReceiveStateObject state) IPAddress:" + ipaddress);
                }
            }

            return resultData;
        }

        /// <summary>
        /// 機器情報を保持する
        /// </summary>
        /// <param name="deviceInfo">機器情報</param>
        /// <param name="immediatelyReport">通知</param>
        private void MfpAdd(DeviceNetDescription deviceInfo, bool immediatelyReport)
        {
            // Stores each found device, then, only when immediate reporting was requested, passes
            // a Clone of it to OnSearchCallback. Exceptions from either step are logged and
            // swallowed, so the discoverer that raised the event keeps running.
            try
            {
                // 機器情報を保持する
                lock (((System.Collections.ICollection)m_DeviceInfos).SyncRoot)
                {
                    // The list's SyncRoot is the lock shared with ClearDeviceList. Entries are
                    // appended without any duplicate check.
                    m_DeviceInfos.Add((DeviceNetDescription)deviceInfo);
                }
                
                // コールバック要請
                if (immediatelyReport)
                {
                    cEventArgs_Search arg = new cEventArgs_Search();
                    // The callback receives the result of Clone rather than the stored entry.
                    arg.deviceInfo = deviceInfo.Clone();
                    OnSearchCallback(arg);
                }
            }
            catch (Exception e)
            {
                // ログ
                if (m_Log != null)
                {
                    m_Log.Operational(m_HostIpAddr, null, e);
                    m_Log.Fatal(m_HostIpAddr, "Snmp.CreateSearchInfoCallback() catch Exception", e);
                }
            }
            finally
            {
                // ログ
                if (m_Log != null)
                {
                    m_Log.Trace(m_HostIpAddr, "<- protected virtual void CreateSearchInfoCallback(IAsyncResult ar) ");
                }
            }
        }

        /// <summary>
        /// プロパイダ取得
        /// </summary>
        /// <param name="authenticationalgorithm">認証プロトコルの種類</param>
        /// <param name="authenticationpassword">認証パスワード</param>
        /// <param name="encryptionalgorithm">暗号プロトコルの種類</param>
        /// <param name="privatepassword">暗号化のパスワード</param>
        /// <param name="securitylevel">セキュリティレベル</param>
        /// <returns>ProviderPairデータプロバイダ情報格納クラス</returns>
        /// <history>2013/02/09 : 変数名修正</history>
        private static ProviderPair GetProviderPair(string authenticationalgorithm, string authenticationpassword, string encryptionalgorithm, string privatepassword, string securitylevel)
        {
            // Maps the level name, compared case-sensitively, to SharpSnmpLib Levels: NoAuth gives
            // Reportable, AuthNoPriv gives Authentication, AuthPriv gives Authentication and
            // Privacy. Any other string, null included, leaves Levels.None and therefore the same
            // default, unauthenticated pair as NoAuth.
            Levels level = Levels.None;
            switch (securitylevel)
            {
                case SECURITYLEVEL_NOAUTH:
                    level = Levels.Reportable;
                    break;
                case SECURITYLEVEL_AUTHNOPRIV:
                    level = Levels.Authentication;
                    break;
                case SECURITYLEVEL_AUTHPRIV:
                    level = Levels.Authentication | Levels.Privacy;
                    break;
            }

            //認証設定
            IAuthenticationProvider authenticationprovider;
            // Only a level with the Authentication bit resolves the algorithm name, so
            // authenticationalgorithm and its password are ignored for NoAuth and for unknown
            // levels.
            if ((level & Levels.Authentication) == Levels.Authentication)
            {
                //認証
                authenticationprovider = GetAuthenticationProviderByName(authenticationalgorithm, authenticationpassword);
            }
            else
            {
                //認証なし
                authenticationprovider = DefaultAuthenticationProvider.Instance;
            }

            //暗号化設定
            IPrivacyProvider privacyprovider = null;
            // With the Privacy bit the DES privacy provider is keyed by privatepassword and bound
            // to the authentication provider chosen above.
            if ((level & Levels.Privacy) == Levels.Privacy)
            {
                //暗号化あり
                privacyprovider = new DESPrivacyProvider(new OctetString(privatepassword), authenticationprovider);
            }
            else
            {
                //暗号化なし
                privacyprovider = DefaultPrivacyProvider.Instance;
            }

            return new ProviderPair(authenticationprovider, privacyprovider);
        }


        /// <summary>
        /// 認証プロバイダー取得
        /// </summary>
        /// <param name="authentication">認証形式</param>
        /// <param name="phrase">認証パスワード</param>
        /// <returns>認証プロバイダー</returns>
        private static IAuthenticationProvider GetAuthenticationProviderByName(string authentication, string phrase)
        {
            // Matching ignores case through ToUpperInvariant, so "md5" or "Sha1" both match. Any
            // other name throws ArgumentException, and a null name throws NullReferenceException.
            if (authentication.ToUpperInvariant() == MD5AUTHPROVIDER)
            {
                // MD5認証
                return new MD5AuthenticationProvider(new OctetString(phrase));
            }
            if (authentication.ToUpperInvariant() == SHA1AUTHPROVIDER)
            {
                // SHA認証
                return new SHA1AuthenticationProvider(new OctetString(phrase));
            }
            throw new ArgumentException("Unknown Type", "Authentication provider");
        }

        /// <summary>
        /// OpenAPIEnableのOIDにSnmpSetの実行を行う。v1/v2用
        /// </summary>
        /// <param name="ipaddress">IPアドレス</param>
        /// <param name="port">送受信ポート番号</param>
        /// <param name="timeoutmillisecond">通信タイムアウト</param>
        /// <param name="communityname">コミュニティ名</param>
        /// <param name="value">セットする値</param>
        /// <param name="oid">OID</param>
        /// <param name="version">SNMPバージョン</param>
        /// <history>2013/02/09 : セット実行OIDを アルゴリズム対応</history>
        private static int SetOpenAPIEnable(string ipaddress, int port, int timeoutmillisecond, string communityname, string value, string oid, VersionCode version)
        {
            // Returns the response's error status, 0 on success; failures while sending or
            // receiving are rethrown as SdkException. The variable is built before the try, so a
            // non-numeric value escapes as the FormatException from int.Parse.
            int result = -1;

            // 送信パケット
            List<Variable> variablesset = new List<Variable>();
            // A null value sends the OID with no data, so the SET carries a Null value instead of
            // an Integer32.
            if (value != null)
            {
                variablesset.Add(new Variable(new ObjectIdentifier(oid), new Integer32(int.Parse(value))));
            }
            else
            {
                // Nullの時は、現状を返す為に
                variablesset.Add(new Variable(new ObjectIdentifier(oid)));
            }
            // 問い合わせメッセージ
            SetRequestMessage request = new SetRequestMessage(Messenger.NextRequestId, version, new OctetString(communityname), variablesset);
            try
            {
                // The address must be an IP literal; a host name fails IPAddress.Parse and leaves
                // as SdkException through the general catch.
                IPEndPoint remoteEP = new IPEndPoint(IPAddress.Parse(ipaddress), port);
                // 返信メッセージ
                ISnmpMessage response = request.GetResponse(timeoutmillisecond, remoteEP);
                result = response.Pdu.ErrorStatus.ToInt32();
            }
            catch (Lextm.SharpSnmpLib.Messaging.TimeoutException e)
            {
                throw new SdkException("Session Failed." + e);
            }
            catch (Lextm.SharpSnmpLib.Messaging.ErrorException e)
            {
                // The message of an ErrorException is built from the error status of its body,
                // which is cast to GetResponseMessage.
                throw new SdkException(((GetResponseMessage)e.Body).ErrorStatus.ToString() + e);
            }
            catch (MessageFactoryException e)
            {
                throw new SdkException("MessageException - " + e);
            }
            catch (SnmpException e)
            {
                throw new SdkException("SnmpException - " + e);
            }
            catch (Exception e)
            {
                throw new SdkException(e.Message);
            }
            return result;
        }

        /// <summary>
        /// OpenAPIEnableのOIDに対してSnmpGetの実行を行う。v1/v2用
        /// </summary>
        /// <param name="ipaddress">IPアドレス</param>
        /// <param name="port">通信ポート番号</param>
        /// <param name="timeoutmillisecond">通信タイムアウト値</param>
        /// <param name="communityname">コミュニティ名</param>
        /// <param name="oid">OID</param>
        /// <param name="value">取得した値</param>
        /// <param name="version">SNMPバージョン</param>
        /// <history>2013/02/09 : セット実行OIDを アルゴリズム対応</history>
        private static int GetOpenAPIEnable(string ipaddress, int port, int timeoutmillisecond, string communityname, string oid, ref int value, VersionCode version)
        {
            // Reads an integer from oid into value and returns the error status. A Null or blank
            // variable, or a zero value with status 0, surfaces as SdkException; value is left
            // untouched when no returned variable matches the OID.
            int result = -1;
            // Parsed outside the try, so an invalid address reaches the caller as FormatException
            // rather than SdkException.
            IPEndPoint remoteEP = new IPEndPoint(IPAddress.Parse(ipaddress), port);

            // 送信パケット
            List<Variable> variablesget = new List<Variable>();
            variablesget.Add(new Variable(new ObjectIdentifier(oid)));
            // 問い合わせメッセージ
            GetRequestMessage request = new GetRequestMessage(Messenger.NextRequestId, version, new OctetString(communityname), variablesget);
            try
            {
                // 返信メッセージ
                ISnmpMessage response = request.GetResponse(timeoutmillisecond, new IPEndPoint(IPAddress.Parse(ipaddress), port));
                result = response.Pdu.ErrorStatus.ToInt32();
                IEnumerable<Variable> vars = Messenger.Get(version, remoteEP, new OctetString(communityname), variablesget, timeoutmillisecond);
                // The value is taken from the variables returned by Messenger.Get, matched by OID;
                // the request above supplies only the error status.
                foreach (Variable var in vars)
                {
                    if (var.Id == variablesget[0].Id)
                    {
                        // Null or blank text is rejected. Otherwise Convert.ToInt32 parses the
                        // text, e.g. "1" gives 1; non-numeric text is caught below and rethrown as
                        // SdkException.
                        if (var.Data.ToString().Trim() != "Null" && (var.Data.ToString().Trim().Length > 0))
                        {
                            value = Convert.ToInt32(var.Data.ToString());
                        }
                        else
                        {
                            throw new SdkException("Invalid Parameter.");
                        }
                    }
                }
                // A zero read with status 0 counts as invalid, so a device reporting 0 raises
                // SdkException instead of returning with value 0.
                if ((result == 0) && (value == 0))
                {
                    throw new SdkException("Invalid Parameter.");
                }
            }
            catch (Lextm.SharpSnmpLib.Messaging.TimeoutException e)
            {
                throw new SdkException("Session Failed." + e);
            }
            catch (Lextm.SharpSnmpLib.Messaging.ErrorException e)
            {
                throw new SdkException(((GetResponseMessage)e.Body).ErrorStatus.ToString() + e);
            }
            catch (MessageFactoryException e)
            {
                throw new SdkException("MessageException - " + e);
            }
            catch (SnmpException e)
            {
                throw new SdkException("SnmpException - " + e);
            }
            catch (Exception e)
            {
                throw new SdkException(e.Message);
            }
            return result;
        }

        /// <summary>
        /// 機器情報を取得する。
        /// </summary>
        /// <param name="ipaddress">IPアドレス</param>
        /// <param name="state">機器情報</param>
        /// <param name="oid">私用機器OID</param>
        /// <returns>機器sting情報</returns>
        /// <history>2013/02/09 : 変数名修正</history>
        private String GetOidValue(IPAddress ipaddress, ReceiveStateObject state, string oid)
        {
            string strResult = null;

            ISnmpData resultData = GetOidISnmpData(ipaddress, state, oid);
            if (resultData != null)
            {
                if (resultData.TypeCode == SnmpType.ObjectIdentifier)
                {
                    strResult = resultData.ToString().TrimStart('.');
                }
                else
                {
                    strResult = resultData.ToString();
                }
            }
            return strResult;
        }

        /// <summary>
        /// 機器情報を取得する。
        /// </summary>
        /// <param name="ipaddress"></param>
        /// <param name="state"></param>
        /// <param name="oid">私用機器OID</param>
        /// <param name="valueType"></param>
        /// <returns>機器byte情報</returns>
        /// <history>2013/02/09 : 変数名修正</history>
        private byte[] GetOidRAW(IPAddress ipaddress, ReceiveStateObject state, string oid, ref byte valueType)
        {
            // Returns null on failure or when the encoding has no content bytes. valueType is
            // updated only when data of a known type came back.
            byte[] buffer = null;

            ISnmpData resultData = GetOidISnmpData(ipaddress, state, oid);
            if (resultData != null)
            {
                if (resultData.TypeCode != SnmpType.Unknown)
                {
                    valueType = Convert.ToByte(resultData.TypeCode);
                }
                using (MemoryStream ms = new MemoryStream())
                {
                    resultData.AppendBytesTo(ms);
                    // Same BER trimming as GetMacAddressRAW: the type byte and single length byte
                    // are dropped, e.g. a 4-byte OctetString encodes as 6 bytes and 4 are
                    // returned.
                    if (ms.Length > 2)
                    {
                        buffer = new byte[ms.Length - 2];
                        ms.Position = 2;
                        ms.Read(buffer, 0, Convert.ToInt32(ms.Length - 2));
                    }

                    ms.Close();
                }
            }

            return buffer;
        }

        /// <summary>
        /// 機器情報を取得する。
        /// </summary>
        /// <param name="ipaddress"></param>
        /// <param name="state"></param>
        /// <param name="oid">私用機器OID</param>
        /// <returns>機器情報</returns>
        /// <history>2013/02/09 : 変数名修正</history>
        private ISnmpData GetOidISnmpData(IPAddress ipaddress, ReceiveStateObject state, string oid)
        {
            // Sends one GET for oid and returns the matching variable's data, or null. Like
            // GetMacAddressISnmpData it catches and logs every exception, so the invalid-parameter
            // errors thrown below never reach the caller.
            ISnmpData resultData = null;

            List<Variable> variablesget = new List<Variable>();
            Variable iderrors = new Variable(new ObjectIdentifier(oid));
            variablesget.Add(iderrors);
            IPEndPoint remoteEP = new IPEndPoint(ipaddress, m_Port);
            ReportMessage header = null;

            GetRequestMessage request;
            int iSessionTimeout = state.SessionTimeout;
            if (iSessionTimeout <= 0)
            {
                iSessionTimeout = DEFAULT_SESSION_TIMEOUT;
            }

            try
            {
                if (state.IsVerison3)
                {
                    // The v3 path repeats the discovery-header steps of GetMacAddressISnmpData
                    // with default providers; a failed discovery ends the call with null.
                    Lextm.SharpSnmpLib.Messaging.Discovery discovery = new Lextm.SharpSnmpLib.Messaging.Discovery(1, Messenger.NextRequestId);
                    header = discovery.GetResponse(iSessionTimeout, remoteEP);
                    header.Pdu.Variables.Clear();
                    header.Pdu.Variables.Add(iderrors);
                    header.Scope.ContextName = new OctetString(state.ContextName);
                    request = new GetRequestMessage(VersionCode.V3, Messenger.NextMessageId, 0, new OctetString(state.UserName), variablesget, new ProviderPair(DefaultAuthenticationProvider.Instance, DefaultPrivacyProvider.Instance), header);
                }
                else
                {
                    request = new GetRequestMessage(Messenger.NextMessageId, VersionCode.V1, new OctetString(state.CommunityName), variablesget);
                }
                int iErrorStatus = new int();
                ISnmpMessage responseData = request.GetResponse(iSessionTimeout, remoteEP);
                iErrorStatus = responseData.Pdu.ErrorStatus.ToInt32();

                foreach (Variable val in responseData.Pdu.Variables)
                {
                    if (val.Id == variablesget[0].Id)
                    {
                        // A matching variable of type SnmpType.Null throws, and status 0 with no
                        // matching variable throws as well; both are caught below and yield null.
                        // A nonzero status with no match returns null without any log entry beyond
                        // the trace.
                        if (val.Data.TypeCode != SnmpType.Null)
                        {
                            resultData = val.Data;
                        }
                        else
                        {
                            throw new SdkException("Invalid Parameter.");
                        }
                    }
                }
                if (iErrorStatus == 0 && resultData == null)
                {
                    throw new SdkException("Invalid Parameter.");
                }
            }
            catch (Exception e)
            {
                // ログ
                if (m_Log != null)
                {
                    m_Log.Fatal(ipaddress.ToString(), "Snmp.GetOidValue() catch Exception", e);
                }
            }
            finally
            {
                // ログ
                if (m_Log != null)
                {
                    m_Log.Trace("", "<- private string GetOidValue(ReceiveStateObject state) IPAddress:" + ipaddress);
                }
            }
            return resultData;
        }

        /// <summary>
        /// コールバックを行う
        /// </summary>
        /// <param name="e">イベント情報</param>
        private void OnSearchCallback(cEventArgs_Search e)
        {
            // ログ
            if (m_Log != null)
            {
                m_Log.Trace(m_HostIpAddr, "-> protected virtual void OnSearchCallback(cEventArgs_Search e)");
            }

            // An exception from a subscriber is logged and swallowed; subscribers later in the
            // multicast delegate than the failing one are not called.
            try
            {
                //コールバックデリゲートが登録されているか
                if (m_CallbackDelegate != null)
                {
                    // Callbacks are suppressed once m_ThreadFlg is false, so after BroadcastCancel
                    // or the end of the last thread no further device is reported, although MfpAdd
                    // has already stored it.
                    if (!m_ThreadFlg) return;
                    //コールバックの実行
                    m_CallbackDelegate(this, e);
                }
            }
            catch (Exception ex)
            {
                // ログ
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.OnSearchCallback() catch Exception", ex);
                }
            }
            finally
            {
                // ログ
                if (m_Log != null)
                {
                    m_Log.Trace(m_HostIpAddr, "<- protected virtual void OnSearchCallback(cEventArgs_Search e)");
                }
            }
        }
        #endregion

        #region コールバック

        /// <summary>
        /// Handles each agent a discoverer reports: builds a DeviceNetDescription from its address,
        /// queries a physical address using the discoverer's Setting state, and keeps the device
        /// only if an address was found. Agents reported after cancellation or after the last
        /// thread finished are ignored.
        /// </summary>
        private void OnDiscovererAgentFound(object sender, AgentFoundEventArgs e)
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_HostIpAddr, "-> DiscovererAgentFound event ");
            }
            if (!m_ThreadFlg) return;

            IDiscoverer disc = (IDiscoverer)sender;

            // 機器情報を取得
            DeviceNetDescription deviceInfo = new DeviceNetDescription();
            deviceInfo.IPAddress = e.Agent.Address.ToString();
            if (e.Agent.Address.AddressFamily == AddressFamily.InterNetworkV6)
            {
                switch (OperatingSystemCheck.GetOS())
                {
                    case OperatingSystemCheck.EnumOperatingSystem.Darwin:
                        if (!String.IsNullOrEmpty(m_ScopeIdStr))
                        {
                            // On Darwin with ScopeIdStr set, any existing %scope suffix is dropped
                            // and ScopeIdStr appended, e.g. fe80::1%4 with "en0" becomes
                            // fe80::1%en0; the resulting string is both stored and parsed for the
                            // MAC query.
                            if (deviceInfo.IPAddress.IndexOf('%') >= 0)
                            {
                                string[] strAddr = deviceInfo.IPAddress.Split('%');
                                deviceInfo.IPAddress = strAddr[0];
                            }
                            deviceInfo.IPAddress = String.Format("{0}%{1}", deviceInfo.IPAddress, m_ScopeIdStr);
                        }
                        break;
                    default:
                        break;
                }
            }
            // GetMacAddress swallows its own errors, so an agent that does not answer the
            // follow-up GETs is simply neither stored nor reported.
            deviceInfo.MacAddress = GetMacAddress(IPAddress.Parse(deviceInfo.IPAddress), disc.Setting);
            if (!String.IsNullOrEmpty(deviceInfo.MacAddress))
            {
                MfpAdd(deviceInfo, disc.Setting.ImmediatelyReport);
            }

        }
        #endregion

        #region publicメソッド

        /// <summary>
        /// 同報処理中かどうかの確認
        /// </summary>
        /// <returns>true：同報処理中、false：同報処理中ではない</returns>
        public bool IsBroadcastRunning()
        {
            // Reflects m_ThreadFlg, which Broadcast raises before starting threads and which the
            // last finishing thread or BroadcastCancel lowers.
            return m_ThreadFlg;
        }

        /// <summary>
        /// DeviceListClear
        /// </summary>
        /// <returns>クリア成功 : true</returns>
        public bool ClearDeviceList()
        {
            // ログ
            if (m_Log != null)
            {
                m_Log.Trace(m_HostIpAddr, "-> public bool ClearDeviceList()");
            }

            bool flg = false;
            // The list is cleared only while no broadcast is running; otherwise nothing changes
            // and false is returned, so entries gathered by live threads are kept.
            if (!m_ThreadFlg)
            {
                lock (((System.Collections.ICollection)m_DeviceInfos).SyncRoot)
                {
                    m_DeviceInfos.Clear();
                }
                flg = true;
            }

            // ログ
            if (m_Log != null)
            {
                m_Log.Trace(m_HostIpAddr, "<- public bool ClearDeviceList()");
            }

            return flg;
        }
        
        /// <summary>
        /// 同報情報の取得キャンセル
        /// </summary>
        public void BroadcastCancel()
        {
            // ログ
            if (m_Log != null)
            {
                m_Log.Trace(m_HostIpAddr, "-> public void BroadcastCancel()");
            }
            // Only lowers the flag. Running discoverers are not stopped, but threads that have not
            // begun skip sending, later agents are ignored and callbacks are suppressed;
            // m_ThreadCount is left for the running threads to count down.
            m_ThreadFlg = false;
        }

        /**
        * 同報情報の取得実施(SNMPv1)
        * @param broadcastList 同報要求の送信先アドレスリスト
        * @param community コミュニティ名
        * @param immediatelyReport 即時機器発見通知フラグ
        * @return  true 処理成功 false 失敗
        */
        /// <summary>
        /// 同報情報の取得実施
        /// </summary>
        /// <param name="broadcastList">同報要求の送信先アドレスリスト</param>
        /// <param name="community">コミュニティ文字</param>
        /// <param name="immediatelyReport">即時機器発見通知フラグ</param>
        /// <returns>true:成功, false:失敗</returns>
        public bool Broadcast(string[] broadcastList, string community, bool immediatelyReport)
        {
            // 戻り値
            bool res = false;

            // Logs the arguments with the community masked as [****], then validates in this
            // order: null list, list longer than BroadCastAddressMaxNum, null or blank entries,
            // and immediate reporting without a subscriber. Each failure throws SdkException
            // before any thread starts.
            if (m_Log != null)
            {
                // ログ
                m_Log.Trace(m_HostIpAddr, "-> public bool Broadcast(string[] broadcastList, string community, bool immediatelyReport)");
                // ログ(broadcastList)
                StringBuilder sb = new StringBuilder("Snmp.Broadcast() broadcastList ");
                if (broadcastList == null)
                {
                    sb.Append("null");
                }
                else
                {
                    sb.Append("[");
                    foreach (string item in broadcastList)
                    {
                        if (item != null)
                        {
                            sb.Append(item);
                        }
                        else
                        {
                            sb.Append("null");
                        }

                        // Each entry is followed by a comma and a space, e.g. two entries log as
                        // [a, b, ].
                        sb.Append(", ");
                    }
                    sb.Append("]");
                }
                m_Log.Debug(m_HostIpAddr, sb.ToString());
                // ログ(community)
                m_Log.Debug(m_HostIpAddr, "Snmp.Broadcast() community " + (community == null ? "null" : "[****]"));
                // ログ(immediatelyReport)
                m_Log.Debug(m_HostIpAddr, "Snmp.Broadcast() immediatelyReport [" + immediatelyReport.ToString() + "]");
            }

            // パラメータチェック
            if (broadcastList == null)
            {
                //パラメータNull
                SdkException e = new SdkException("Snmp.Broadcast() Paramater Error: broadcastList");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.Broadcast() Paramater Error: broadcastList", e);
                }
                throw e;
            }
            // The count check comes before the per-entry check, so an oversized list is rejected
            // even if some entries are blank.
            if (broadcastList.Length > m_BroadCastAddressMaxNum)
            {
                //パラメータ個数オーバー
                SdkException e = new SdkException("Snmp.Broadcast() Paramater Error: broadcastList Over");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.Broadcast() Paramater Error: broadcastList Over", e);
                }
                throw e;
            }
            foreach (string broadcast in broadcastList)
            {
                if (broadcast == null || String.IsNullOrEmpty(broadcast.Trim()))
                {
                    //パラメータ内要素にNull
                    if (m_Log != null)
                    {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.Broadcast() Paramater Null: broadcastlist");
                    }
                    throw new SdkException("Snmp.Broadcast() Paramater Null: broadcastlist", null);
                }
            }
            // Immediate reporting needs a SearchCallback subscriber, since MfpAdd would otherwise
            // have no one to deliver each device to; without it results are read through
            // GetDeviceList.
            if (immediatelyReport && m_CallbackDelegate == null)
            {
                //コールバックデリゲート未規定
                SdkException e = new SdkException("Snmp.Broadcast() Callback Event Missing");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.Broadcast() Callback Event Missing", e);
                }
                throw e;
            }

            // これまでの同報情報をクリアして、情報取得準備を開始
            ClearDeviceList();

            try
            {
                // One thread per entry, each with its own SnmpSendStateObject, so the threads
                // share nothing but the fields of this instance.
                foreach (string broadcast in broadcastList)
                {
                    // Entries are parsed one by one as threads start, so a malformed third entry
                    // throws FormatException after threads for the first two are already running;
                    // that exception is wrapped in SdkException.
                    IPAddress.Parse(broadcast);
                    SnmpSendStateObject datasend = new SnmpSendStateObject();
                    datasend.IsVerison3 = false;
                    datasend.CommunityName = community;
                    datasend.ImmediatelyReport = immediatelyReport;
                    datasend.BroadCastAddress = broadcast;
                    Thread MyThread = new Thread(BroadcastCore);
                    // Raising the flag on every iteration restores it if an earlier thread already
                    // finished and cleared it; incrementing before Start ensures the new thread's
                    // decrement always follows its own increment.
                    m_ThreadFlg = true;
                    Interlocked.Increment(ref m_ThreadCount);
                    MyThread.Start(datasend);
                }
                // true means every thread was started, not that any device answered; results
                // arrive later through SearchCallback or GetDeviceList.
                res = true;
            }
            catch (FormatException e)
            {
                //パラメータのアドレス不正
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.Broadcast() Paramater Error: broadcastlist", e);
                }
                throw new SdkException("Snmp.Broadcast() Paramater Error: broadcastlist", e);
            }
            catch (Exception e)
            {
                //全例外
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.Broadcast() catch Exception", e);
                }
                throw new SdkException("Snmp.Broadcast() catch Exception", e);
            }
            finally
            {
                // ログ
                if (m_Log != null)
                {
                    m_Log.Trace(m_HostIpAddr, "<- public bool Broadcast(string[] broadcastList, string community, bool immediatelyReport)");
                }
            }
            return res;
        }

        /// <summary>
        /// 同報情報の取得実施
        /// </summary>
        /// <param name="broadcastList">同報要求の送信先アドレスリスト</param>
        /// <param name="userName">ユーザ文字</param>
        /// <param name="contextName">ContextName</param>
        /// <param name="immediatelyReport">即時機器発見通知フラグ</param>
        /// <returns>true:成功, false:失敗</returns>
        public bool Broadcast(string[] broadcastList, string userName, string contextName, bool immediatelyReport)
        {
            // 戻り値
            bool res = false;

            // Same validation and thread start-up as the community overload, but the thread state
            // carries userName and contextName with IsVerison3 set. User and context names are
            // logged in clear, unlike the community.
            if (m_Log != null)
            {
                // ログ(entry)
                m_Log.Trace(m_HostIpAddr, "-> public bool Broadcast(string[] broadcastList, string userName, string contextName, bool immediatelyReport)");
                // ログ(broadcastList)
                StringBuilder sb = new StringBuilder("Snmp.Broadcast() broadcastList ");
                if (broadcastList == null)
                {
                    sb.Append("null");
                }
                else
                {
                    sb.Append("[");
                    foreach (string item in broadcastList)
                    {
                        if (item != null)
                        {
                            sb.Append(item);
                        }
                        else
                        {
                            sb.Append("null");
                        }

                        sb.Append(", ");
                    }
                    sb.Append("]");
                }
                m_Log.Debug(m_HostIpAddr, sb.ToString());
                // ログ(userName)
                m_Log.Debug(m_HostIpAddr, "Snmp.Broadcast() userName " + (userName == null ? "null" : "[" + userName + "]"));
                // ログ(contextName)
                m_Log.Debug(m_HostIpAddr, "Snmp.Broadcast() contextName " + (contextName == null ? "null" : "[" + contextName + "]"));
                // ログ(immediatelyReport)
                m_Log.Debug(m_HostIpAddr, "Snmp.Broadcast() immediatelyReport [" + immediatelyReport.ToString() + "]");
            }

            // パラメータチェック
            if (broadcastList == null)
            {
                //パラメータNull
                SdkException e = new SdkException("Snmp.Broadcast() Paramater Error: broadcastList");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.Broadcast() Paramater Error: broadcastList", e);
                }
                throw e;
            }
            if (broadcastList.Length > m_BroadCastAddressMaxNum)
            {
                //パラメータ個数オーバー
                SdkException e = new SdkException("Snmp.Broadcast() Paramater Error: broadcastList Over");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.Broadcast() Paramater Error: broadcastList Over", e);
                }
                throw e;
            }
            foreach (string broadcast in broadcastList)
            {
                if (broadcast == null || String.IsNullOrEmpty(broadcast.Trim()))
                {
                    //パラメータ内要素にNull
                    if (m_Log != null)
                    {
                        m_Log.Fatal(m_HostIpAddr, "Snmp.Broadcast() Paramater Null: broadcastlist");
                    }
                    throw new SdkException("Snmp.Broadcast() Paramater Null: broadcastlist", null);
                }
            }
            if (immediatelyReport && m_CallbackDelegate == null)
            {
                //コールバックデリゲート未規定
                SdkException e = new SdkException("Snmp.Broadcast() Callback Event Missing");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.Broadcast() Callback Event Missing", e);
                }
                throw e;
            }

            // これまでの同報情報をクリアして、情報取得準備を開始
            ClearDeviceList();

            try
            {
                foreach (string broadcast in broadcastList)
                {
                    IPAddress.Parse(broadcast);
                    SnmpSendStateObject datasend = new SnmpSendStateObject();
                    // Marks the state for v3 so BroadcastCore discovers with VersionCode.V3 and
                    // the context name, and GetMacAddressISnmpData sends the user name with a
                    // discovery header.
                    datasend.IsVerison3 = true;
                    datasend.UserName = userName;
                    datasend.ContextName = contextName;
                    datasend.ImmediatelyReport = immediatelyReport;
                    datasend.BroadCastAddress = broadcast;
                    Thread MyThread = new Thread(BroadcastCore);
                    m_ThreadFlg = true;
                    Interlocked.Increment(ref m_ThreadCount);
                    MyThread.Start(datasend);
                }
                res = true;
            }
            catch (FormatException e)
            {
                //パラメータのアドレス不正
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.Broadcast() Paramater Error: broadcastlist", e);
                }
                throw new SdkException("Snmp.Broadcast() Paramater Error: broadcastlist", e);
            }
            catch (Exception e)
            {
                //全例外
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, e.Message, e);
                }
                // Unlike the community overload, other failures are wrapped with the original
                // exception's message.
                throw new SdkException(e.Message, e);
            }
            finally
            {
                // ログ
                if (m_Log != null)
                {
                    m_Log.Trace(m_HostIpAddr, "<- public bool Broadcast(string[] broadcastList, string userName, string contextName, bool immediatelyReport)");
                }
            }
            return res;
        }

        /**
        * OpenAPIEnableセット(SNMPv1)
        * @param ipaddress IPアドレス
        * @param port 送受信ポート番号
        * @param timeoutmillisecond 通信タイムアウト値
        * @param communityname コミュニティ名
        * @param value セット値
        * @return  0：成功  
        * @exception  IllegalArgumentException 引数に null が渡される場合
        * @exception  SdkException セットする OID が MIB に存在しないとき
        */
        /// <summary>
        /// OpenAPIEnableセット(SNMPv1)
        /// </summary>
        /// <param name="ipaddress">IPアドレス</param>
        /// <param name="port">通信ポート番号</param>
        /// <param name="timeoutmillisecond">通信タイムアウト値</param>
        /// <param name="communityname">コミュニティ名</param>
        /// <param name="value">セット値</param>
        /// <returns>0:成功</returns>
        public int SetOpenAPIEnableV1(string ipaddress, int port, int timeoutmillisecond, string communityname, string value, string oid)
        {
            // SNMP v1 SET through SetOpenAPIEnable, using the caller's port and timeout rather
            // than the instance's Port and SessionTime.
            return SetOpenAPIEnable(ipaddress, port, timeoutmillisecond, communityname, value, oid, VersionCode.V1);
        }

        /**
        * OpenAPIEnableベース値取得(SNMPv1)
        * @param ipaddress IPアドレス
        * @param port 送受信ポート番号
        * @param timeoutmillisecond 通信タイムアウト値
        * @param communityname コミュニティ名
        * @param value ベース値格納
        * @return  0：成功
        * @exception  IllegalArgumentException 引数に null が渡される場合
        * @exception  SdkException 取得する OID が MIB に存在しないとき
        */
        /// <summary>
        /// OpenAPIEnableベース値取得(SNMPv1)
        /// </summary>
        /// <param name="ipaddress">IPアドレス</param>
        /// <param name="port">通信ポート番号</param>
        /// <param name="timeoutmillisecond">通信タイムアウト値</param>
        /// <param name="communityname">コミュニティ名</param>
        /// <param name="value">ベース値格納</param>
        /// <returns>0:成功</returns>
        public int GetOpenAPIEnableV1(string ipaddress, int port, int timeoutmillisecond, string communityname, string oid, ref int value)
        {
            // SNMP v1 GET through GetOpenAPIEnable; value receives the integer read, and zero with
            // status 0 raises SdkException.
            return GetOpenAPIEnable(ipaddress, port, timeoutmillisecond, communityname, oid, ref value, VersionCode.V1);
        }

        /**
        * OpenAPIEnableセット(SNMPv2)
        * @param ipaddress IPアドレス
        * @param port 送受信ポート番号
        * @param timeoutmillisecond 通信タイムアウト値
        * @param communityname コミュニティ名
        * @param value セット値
        * @return  0：成功  
        * @exception  IllegalArgumentException 引数に null が渡される場合
        * @exception  SdkException セットする OID が MIB に存在しないとき
        */
        /// <summary>
        /// OpenAPIEnableセット(SNMPv2)
        /// </summary>
        /// <param name="ipaddress">IPアドレス</param>
        /// <param name="port">通信ポート番号</param>
        /// <param name="timeoutmillisecond">通信タイムアウト値</param>
        /// <param name="communityname">コミュニティ名</param>
        /// <param name="value">セット値</param>
        /// <returns>0:成功</returns>
        public int SetOpenAPIEnableV2(string ipaddress, int port, int timeoutmillisecond, string communityname, string value, string oid)
        {
            // Same as SetOpenAPIEnableV1 but sends VersionCode.V2, the community-based version 2
            // message format.
            return SetOpenAPIEnable(ipaddress, port, timeoutmillisecond, communityname, value, oid, VersionCode.V2);
        }

        /**
        * OpenAPIEnableベース値取得(SNMPv2)
        * @param ipaddress IPアドレス
        * @param port 送受信ポート番号
        * @param timeoutmillisecond 通信タイムアウト値
        * @param communityname コミュニティ名
        * @param value ベース値格納
        * @return  0：成功
        * @exception  IllegalArgumentException 引数に null が渡される場合
        * @exception  SdkException 取得する OID が MIB に存在しないとき
        */
        /// <summary>
        /// OpenAPIEnableベース値取得(SNMPv2)
        /// </summary>
        /// <param name="ipaddress">IPアドレス</param>
        /// <param name="port">通信ポート番号</param>
        /// <param name="timeoutmillisecond">通信タイムアウト値</param>
        /// <param name="communityname">コミュニティ名</param>
        /// <param name="value">ベース値格納</param>
        /// <returns>0:成功</returns>
        public int GetOpenAPIEnableV2(string ipaddress, int port, int timeoutmillisecond, string communityname, string oid, ref int value)
        {
            // Same as GetOpenAPIEnableV1 but sends VersionCode.V2.
            return GetOpenAPIEnable(ipaddress, port, timeoutmillisecond, communityname, oid, ref value, VersionCode.V2);
        }

        /**
        * OpenAPIEnableセット(SNMPv3)
        * @param ipaddress IPアドレス
        * @param port 送受信ポート番号
        * @param timeoutmillisecond 通信タイムアウト値
        * @param username データユーザ名
        * @param contextname Context名
        * @param authenticationalgorithm 認証プロトコル
        * @param authenticationpassword 認証パスワード
        * @param encryptionalgorithm 暗号プロトコル
        * @param privatepassword 暗号化パスワード
        * @param securitylevel セキュリティレベル
        * @param value セット値
        * @return  0：成功  
        * @exception  IllegalArgumentException 引数に null が渡される場合
        * @exception  SdkException セットする OID が MIB に存在しないとき
        */
        /// <summary>
        /// OpenAPIEnableセット(SNMPv3)
        /// </summary>
        /// <param name="ipaddress">IPアドレス</param>
        /// <param name="port">通信ポート番号</param>
        /// <param name="timeoutmillisecond">通信タイムアウト値</param>
        /// <param name="username">データユーザ名</param>
        /// <param name="contextname">Context名</param>
        /// <param name="authenticationalgorithm">認証プロトコル</param>
        /// <param name="authenticationpassword">認証パスワード</param>
        /// <param name="encryptionalgorithm">暗号プロトコル</param>
        /// <param name="privatepassword">暗号化パスワード</param>
        /// <param name="securitylevel">セキュリティレベル</param>
        /// <param name="value">セット値</param>
        /// <returns>0:成功</returns>
        public int SetOpenAPIEnableV3(string ipaddress, int port, int timeoutmillisecond, string username, string contextname,
                                      string authenticationalgorithm, string authenticationpassword,
                                      string encryptionalgorithm, string privatepassword,
                                      string securitylevel, string value, string oid)
        {
            // SNMP:Set:エラー有無
            int result = -1;

            // Unlike the v1/v2 helpers, ipaddress may be a host name: DNS resolution takes the
            // first address returned. This lookup, the discovery and the provider setup run before
            // the try, so their exceptions reach the caller unwrapped.
            IPAddress[] ips = System.Net.Dns.GetHostAddresses(ipaddress);
            IPEndPoint remoteEP = new IPEndPoint(ips[0], port);

            // 送信パケット:Set
            List<Variable> variablesset = new List<Variable>();
            // int.Parse requires numeric text; null or non-numeric value throws here, before any
            // packet is sent.
            ISnmpData octstr = new Integer32(int.Parse(value));
            Variable varset = new Variable(new ObjectIdentifier(oid), octstr);
            variablesset.Add(varset);

            // ヘッダー
            Lextm.SharpSnmpLib.Messaging.Discovery discovery = new Lextm.SharpSnmpLib.Messaging.Discovery(1, Messenger.NextRequestId);
            // The discovery round-trip obtains the agent's engine data in a report header; its
            // variables are replaced with the SET variable and its context name set before it is
            // passed to the request.
            ReportMessage header = discovery.GetResponse(timeoutmillisecond, remoteEP);

            header.Pdu.Variables.Clear();
            header.Pdu.Variables.Add(varset);
            header.Scope.ContextName = new OctetString(contextname);

            // プロバイダ情報
            ProviderPair providerpair = GetProviderPair(authenticationalgorithm, authenticationpassword, encryptionalgorithm, privatepassword, securitylevel);

            // 問い合わせメッセージ
            SetRequestMessage request = new SetRequestMessage(VersionCode.V3, Messenger.NextRequestId, 0, new OctetString(username), variablesset, providerpair, header);
            try
            {
                // 返信メッセージ
                ISnmpMessage response = request.GetResponse(timeoutmillisecond, remoteEP);
                result = response.Pdu.ErrorStatus.ToInt32();
                // value is reused to hold the echoed text of the response variable. Status 0 with
                // no matching variable, or with Null or blank text, throws "Invalid Parameter.",
                // which is caught below and rethrown as SdkException.
                value = string.Empty;
                foreach (Variable var in response.Pdu.Variables)
                {
                    if (var.Id == variablesset[0].Id)
                    {
                        if (var.Data.ToString().Trim() != "Null" && (var.Data.ToString().Trim().Length > 0))
                        {
                            value = var.Data.ToString();
                        }
                        else
                        {
                            throw new SdkException("Invalid Parameter.");
                        }
                    }
                }
                if ((result == 0) && (value.Length <= 0))
                {
                    throw new SdkException("Invalid Parameter.");
                }
            }
            catch (Lextm.SharpSnmpLib.Messaging.TimeoutException e)
            {
                throw new SdkException("Session Failed." + e);
            }
            catch (Lextm.SharpSnmpLib.Messaging.ErrorException e)
            {
                throw new SdkException(((GetResponseMessage)e.Body).ErrorStatus.ToString() + e);
            }
            catch (MessageFactoryException e)
            {
                throw new SdkException("MessageException - " + e);
            }
            catch (SnmpException e)
            {
                throw new SdkException("SnmpException - " + e);
            }
            catch (Exception e)
            {
                // Only this last catch logs; the more specific catches above rethrow without
                // logging.
                SdkException sdkex = new SdkException(e.Message);
                // ログ
                if (m_Log != null)
                {
                    m_Log.Fatal(ipaddress, sdkex.Message, sdkex);
                }
                throw sdkex;
            }
            return result;
        }

        /**
        * OpenAPIEnableベース値取得(SNMPv3)
        * @param ipaddress IPアドレス
        * @param port 送受信ポート番号
        * @param timeoutmillisecond 通信タイムアウト値
        * @param username データユーザ名
        * @param contextname Context名
        * @param authenticationalgorithm 認証プロトコル
        * @param authenticationpassword 認証パスワード
        * @param encryptionalgorithm 暗号プロトコル
        * @param privatepassword 暗号化パスワード
        * @param securitylevel セキュリティレベル
        * @param value ベース値格納
        * @return  0：成功   
        * @exception  IllegalArgumentException 引数に null が渡される場合
        * @exception  SdkException 取得する OID が MIB に存在しないとき
        */
        /// <summary>
        /// OpenAPIEnableベース値取得(SNMPv3)
        /// </summary>
        /// <param name="ipaddress">IPアドレス</param>
        /// <param name="port">通信ポート番号</param>
        /// <param name="timeoutmillisecond">通信タイムアウト値</param>
        /// <param name="username">データユーザ名</param>
        /// <param name="contextname">Context名</param>
        /// <param name="authenticationalgorithm">認証プロトコル</param>
        /// <param name="authenticationpassword">認証パスワード</param>
        /// <param name="encryptionalgorithm">暗号プロトコル</param>
        /// <param name="privatepassword">暗号化パスワード</param>
        /// <param name="securitylevel">セキュリティレベル</param>
        /// <param name="value">ベース値格納</param>
        /// <returns>0：成功</returns>
        public int GetOpenAPIEnableV3(string ipaddress, int port, int timeoutmillisecond, string username, string contextname,
                                      string authenticationalgorithm, string authenticationpassword,
                                      string encryptionalgorithm, string privatepassword,
                                      string securitylevel, string oid, ref int value)
        {
            // SNMP:Get:エラー有無
            int result = -1;

            // Resolves the host, discovers the agent's engine data and builds the provider pair
            // before the try, as SetOpenAPIEnableV3 does, then reads one integer from oid into
            // value.
            IPAddress[] ips = System.Net.Dns.GetHostAddresses(ipaddress);
            IPEndPoint remoteEP = new IPEndPoint(ips[0], port);

            // 送信パケット:Get
            List<Variable> variablesget = new List<Variable>();
            Variable iderrors = new Variable(new ObjectIdentifier(oid));
            variablesget.Add(iderrors);

            // ヘッダー
            Lextm.SharpSnmpLib.Messaging.Discovery discovery = new Lextm.SharpSnmpLib.Messaging.Discovery(1, Messenger.NextRequestId);
            ReportMessage header = discovery.GetResponse(timeoutmillisecond, remoteEP);

            header.Pdu.Variables.Clear();
            header.Pdu.Variables.Add(iderrors);
            header.Scope.ContextName = new OctetString(contextname);

            // プロバイダ情報
            ProviderPair providerpair = GetProviderPair(authenticationalgorithm, authenticationpassword, encryptionalgorithm, privatepassword, securitylevel);

            // 問い合わせメッセージ
            GetRequestMessage request = new GetRequestMessage(VersionCode.V3, Messenger.NextMessageId, 0, new OctetString(username), variablesget, providerpair, header);
            try
            {
                // 返信メッセージ
                ISnmpMessage response = request.GetResponse(timeoutmillisecond, remoteEP);
                result = response.Pdu.ErrorStatus.ToInt32();
                foreach (Variable var in response.Pdu.Variables)
                {
                    if (var.Id == variablesget[0].Id)
                    {
                        // Here the value comes from the response's own variables. Null or blank
                        // text throws, and non-numeric text ends as SdkException through the
                        // catches below.
                        if (var.Data.ToString().Trim() != "Null" && (var.Data.ToString().Trim().Length > 0))
                        {
                            value = Convert.ToInt32(var.Data.ToString());
                        }
                        else
                        {
                            throw new SdkException("Invalid Parameter.");
                        }
                    }
                }
                // As in GetOpenAPIEnable, a zero read with status 0 raises SdkException rather
                // than returning 0.
                if ((result == 0) && (value == 0))
                {
                    throw new SdkException("Invalid Parameter.");
                }
            }
            catch (Lextm.SharpSnmpLib.Messaging.TimeoutException e)
            {
                throw new SdkException("Session Failed." + e);
            }
            catch (Lextm.SharpSnmpLib.Messaging.ErrorException e)
            {
                throw new SdkException(((GetResponseMessage)e.Body).ErrorStatus.ToString() + e);
            }
            catch (MessageFactoryException e)
            {
                throw new SdkException("MessageException - " + e);
            }
            catch (SnmpException e)
            {
                throw new SdkException("SnmpException - " + e);
            }
            catch (Exception e)
            {
                SdkException sdkex = new SdkException(e.Message);
                // ログ
                if (m_Log != null)
                {
                    m_Log.Fatal(ipaddress, sdkex.Message, sdkex);
                }
                throw sdkex;
            }
            return result;
        }

        /**
        * 機器情報取得(SNMPv1)
        * @param address ping要求先のIPアドレス
        * @param community コミュニティ名
        * @return  ping成功時：機器情報 ping失敗時：null
        * @exception  SdkException プロパティ不正
        */
        /// <summary>
        /// 機器情報取得(SNMPv1)
        /// </summary>
        /// <param name="address">ping要求先のIPアドレス</param>
        /// <param name="community">コミュニティ名</param>
        /// <returns>機器情報</returns>
        public DeviceNetDescription PingExistDevice(string address, string community)
        {
            // ログ
            if (m_Log != null)
            {
                // Logs and validates, then asks the device for a physical address with one
                // GetMacAddress call; the device counts as present only if that returns a
                // non-empty string.
                m_Log.Trace(m_HostIpAddr, "-> public DeviceNetDescription PingExistDevice(string address, string community)");
                m_Log.Debug(m_HostIpAddr, "Snmp.PingExistDevice() address " + (address == null ? "null" : "[" + address + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingExistDevice() community " + (community == null ? "null" : "[****]"));
            }

            // パラメータチェック
            if (address == null)
            {
                //パラメータNull
                SdkException e = new SdkException("Snmp.PingExistDevice() Paramater Error: address");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingExistDevice() Paramater Error: address", e);
                }
                throw e;
            }
            // A blank address returns null instead of throwing, while a null or non-IP address
            // throws SdkException; host names are not resolved.
            if (String.IsNullOrEmpty(address.Trim()))
            {
                return null;
            }
            IPAddress ipaddress;
            if (!IPAddress.TryParse(address, out ipaddress))
            {
                //パラメータアドレス不正
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingExistDevice() Paramater Error: address");
                }
                throw new SdkException("Snmp.PingExistDevice() Paramater Error: address", null);
            }
            if (community == null)
            {
                //パラメータNull
                SdkException e = new SdkException("Snmp.PingExistDevice() Paramater Error: community");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingExistDevice() Paramater Error: community", e);
                }
                throw e;
            }

            DeviceNetDescription deviceInfo = null;

            try
            {
                ReceiveStateObject objstate = new ReceiveStateObject();
                // The per-call state reuses the instance session time; a timeout of 0 becomes 1000
                // inside GetMacAddressISnmpData.
                objstate.SessionTimeout = m_SessionTime;
                objstate.CommunityName = community;
                objstate.IsVerison3 = false;

                deviceInfo = new DeviceNetDescription();
                deviceInfo.IPAddress = address;
                deviceInfo.MacAddress = GetMacAddress(IPAddress.Parse(deviceInfo.IPAddress), objstate);

                // Because GetMacAddressISnmpData catches timeouts and errors itself, an
                // unreachable device yields null here rather than an exception.
                if (String.IsNullOrEmpty(deviceInfo.MacAddress))
                {
                    deviceInfo = null;
                }
            }
            catch (SdkException)
            {
                // SdkException passes through unchanged; any other exception is logged and
                // wrapped.
                throw;
            }
            catch (Exception e)
            {
                // ログ
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingExistDevice() catch Exception", e);
                }
                throw new SdkException("Snmp.PingExistDevice() catch Exception", e);
            }
            finally
            {
                // ログ
                if (m_Log != null)
                {
                    m_Log.Trace(m_HostIpAddr, "<- public DeviceNetDescription PingExistDevice(string address, string community)");
                }
            }

            return deviceInfo;
        }

        /**
        * 機器情報取得(SNMPv3)
        * @param address ping要求先のIPアドレス
        * @param userName データユーザ名
        * @param contextName Context名  
        * @return  ping成功時：機器情報 ping失敗時：null
        * @exception  SdkException プロパティ不正
        */
        /// <summary>
        /// 機器情報取得(SNMPv3)
        /// </summary>
        /// <param name="address">ping要求先のIPアドレス</param>
        /// <param name="userName">データユーザ名</param>
        /// <param name="contextName">Context名</param>
        /// <returns>機器情報</returns>
        public DeviceNetDescription PingExistDevice(string address, string userName, string contextName)
        {
            // ログ
            if (m_Log != null)
            {
                // Same checks and result as the community overload, with userName and contextName
                // required non-null and the v3 path of GetMacAddressISnmpData.
                m_Log.Trace(m_HostIpAddr, "-> public DeviceNetDescription PingExistDevice(string address, string userName, string contextName)");
                m_Log.Debug(m_HostIpAddr, "Snmp.PingExistDevice() address " + (address == null ? "null" : "[" + address + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingExistDevice() userName " + (userName == null ? "null" : "[" + userName + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingExistDevice() contextName " + (contextName == null ? "null" : "[" + contextName + "]"));
            }

            // パラメータチェック
            if (address == null)
            {
                //パラメータNull
                SdkException e = new SdkException("Snmp.PingExistDevice() Paramater Error: address");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingExistDevice() Paramater Error: address", e);
                }
                throw e;
            }
            if (String.IsNullOrEmpty(address.Trim()))
            {
                return null;
            }
            IPAddress ipaddress;
            if (!IPAddress.TryParse(address, out ipaddress))
            {
                //パラメータアドレス不正
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingExistDevice() Paramater Error: address");
                }
                throw new SdkException("Snmp.PingExistDevice() Paramater Error: address", null);
            }
            if (userName == null)
            {
                //パラメータNull
                SdkException e = new SdkException("Snmp.PingExistDevice() Paramater Error: userName");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingExistDevice() Paramater Error: userName", e);
                }
                throw e;
            }
            if (contextName == null)
            {
                //パラメータNull
                SdkException e = new SdkException("Snmp.PingExistDevice() Paramater Error: contextName");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingExistDevice() Paramater Error: contextName", e);
                }
                throw e;
            }

            DeviceNetDescription deviceInfo = null;

            try
            {
                ReceiveStateObject objstate = new ReceiveStateObject();
                objstate.SessionTimeout = m_SessionTime;
                objstate.ContextName = contextName;
                objstate.UserName = userName;
                objstate.IsVerison3 = true;

                deviceInfo = new DeviceNetDescription();
                deviceInfo.IPAddress = address;

                deviceInfo.MacAddress = GetMacAddress(IPAddress.Parse(address), objstate);
                if (String.IsNullOrEmpty(deviceInfo.MacAddress))
                {
                    deviceInfo = null;
                }
            }
            catch (SdkException)
            {
                throw;
            }
            catch (Exception e)
            {
                // ログ
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingExistDevice() catch Exception", e);
                }
                throw new SdkException("Snmp.PingExistDevice() catch Exception", e);
            }
            finally
            {
                // ログ
                if (m_Log != null)
                {
                    m_Log.Trace(m_HostIpAddr, "<- public DeviceNetDescription PingExistDevice(string address, string userName, string contextName)");
                }
            }

            return deviceInfo;
        }


        /**
        * OIDに対応する機器情報取得(SNMPv1)
        * @param address  ping要求先のIPアドレス
        * @param community コミュニティ名
        * @param oid OIDの値
        * @return  ping成功時：機器情報 ping失敗時：null
        * @exception  SdkException プロパティ不正
        */
        /// <summary>
        /// OIDに対応する機器情報取得
        /// </summary>
        /// <param name="address">ping要求先のIPアドレス</param>
        /// <param name="community">コミュニティ名</param>
        /// <param name="oid">OIDの値</param>
        /// <returns>機器情報</returns>
        public String PingCheckOids(string address, string community, String oid)
        {
            // ログ
            if (m_Log != null)
            {
                // Reads one OID and returns its text, or null when the address is blank or nothing
                // came back. The MAC column OID goes through the interface-index search of
                // GetMacAddress and FormatMacAddress; any other OID is a single GET through
                // GetOidValue.
                m_Log.Trace(m_HostIpAddr, "-> public string PingCheckOids(string address, string community,string oid)");
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOids() address " + (address == null ? "null" : "[" + address + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOids() community " + (community == null ? "null" : "[****]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOids() oid " + (oid == null ? "null" : "[" + oid + "]"));
            }

            // パラメータチェック
            if (address == null)
            {
                //パラメータNull
                SdkException e = new SdkException("Snmp.PingCheckOids() Paramater Error: address");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: address", e);
                }
                throw e;
            }
            if (String.IsNullOrEmpty(address.Trim()))
            {
                return null;
            }
            IPAddress ipaddress;
            if (!IPAddress.TryParse(address, out ipaddress))
            {
                //パラメータアドレス不正
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: address");
                }
                throw new SdkException("Snmp.PingCheckOids() Paramater Error: address", null);
            }
            if (community == null)
            {
                //パラメータNull
                SdkException e = new SdkException("Snmp.PingCheckOids() Paramater Error: community");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: community", e);
                }
                throw e;
            }
            if (oid == null)
            {
                //パラメータNull
                SdkException e = new SdkException("Snmp.PingCheckOids() Paramater Error: oid");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: oid", e);
                }
                throw e;
            }


            String result = null;

            // One trailing dot is removed, e.g. "1.3.6.1.2.1.2.2.1.6." becomes
            // "1.3.6.1.2.1.2.2.1.6" and so matches the case below. An empty oid makes Substring
            // throw, which is wrapped in SdkException.
            try
            {
                //OID最後に「.」がある場合は、削除する
                if ((oid.Substring(oid.Length - 1)) == ".")
                {
                    oid = oid.Remove(oid.Length - 1, 1);
                }

                ReceiveStateObject objstate = new ReceiveStateObject();
                objstate.SessionTimeout = m_SessionTime;
                objstate.CommunityName = community;
                objstate.IsVerison3 = false;

                switch (oid)
                {
                    // This literal equals KM_TEMP_OID without its final dot, so a request for that
                    // column uses the index loop of GetMacAddressISnmpData instead of a direct
                    // GET.
                    case "1.3.6.1.2.1.2.2.1.6":
                        result = GetMacAddress(IPAddress.Parse(address), objstate);
                        result = FormatMacAddress(result);
                        break;
                    default:
                        result = GetOidValue(IPAddress.Parse(address), objstate, oid);
                        break;
                }
            }
            catch (SdkException)
            {
                throw;
            }
            catch (Exception e)
            {
                // ログ
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() catch Exception", e);
                }
                throw new SdkException("Snmp.PingCheckOids() catch Exception", e);
            }
            finally
            {
                // ログ
                if (m_Log != null)
                {
                    m_Log.Trace(m_HostIpAddr, "<- public string PingCheckOids(string address, string community, string oid)");
                }
            }

            return result;
        }


        // 追加項目：MacAddress Format
        private string FormatMacAddress(string macAddress)
        {
            // Inserts a dot after every two characters, e.g. 0011223344AA becomes
            // 00.11.22.33.44.AA. An odd length is padded with $ so the last pair can be taken,
            // e.g. ABC becomes AB.C$. and then AB.C. Null or blank input is returned unchanged.
            if ((macAddress != null) && (macAddress.Trim() != string.Empty))
            {
                StringBuilder strb = new StringBuilder();
                bool antiTura = false;
                if ((macAddress.Length % 2) != 0)
                {
                    macAddress += "$";
                    antiTura = true;
                }
                for (int i = 0; i < macAddress.Length; i += 2)
                {
                    strb.Append(macAddress.Substring(i, 2));
                    strb.Append(".");
                }
                // Cutting two characters removes the trailing dot and the padding $; an even
                // length only needs the trailing dot removed.
                if (antiTura)
                {
                    macAddress = strb.ToString(0, strb.Length - 2);
                }
                else
                {
                    macAddress = strb.ToString(0, strb.Length - 1);
                }
            }
            return macAddress;
        }

        /**
        * OIDに対応する機器情報取得(SNMPv3)
        * @param address  ping要求先のIPアドレス
        * @param userName データユーザ名
        * @param contextName Context名
        * @param oid OIDの値  
        * @return  ping成功時：機器情報 ping失敗時：null
        * @exception  SdkException プロパティ不正
        */
        /// <summary>
        /// OIDに対応する機器情報取得
        /// </summary>
        /// <param name="address">ping要求先のIPアドレス</param>
        /// <param name="userName">データユーザ名</param>
        /// <param name="contextName">Context名</param>
        /// <param name="oid">OIDの値</param>
        /// <returns>機器情報</returns>
        public String PingCheckOids(string address, string userName, string contextName, String oid)
        {
            // ログ
            if (m_Log != null)
            {
                // Same flow as the community overload with a v3 state built from userName and
                // contextName, so GetMacAddressISnmpData and GetOidISnmpData run their discovery
                // step first.
                m_Log.Trace(m_HostIpAddr, "-> public string PingCheckOids(string address,  string userName, string contextName, string oid)");
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOids() address " + (address == null ? "null" : "[" + address + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOids() userName " + (userName == null ? "null" : "[" + userName + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOids() contextName " + (contextName == null ? "null" : "[" + contextName + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOids() oid " + (oid == null ? "null" : "[" + oid + "]"));
            }

            // パラメータチェック
            if (address == null)
            {
                //パラメータNull
                SdkException e = new SdkException("Snmp.PingCheckOids() Paramater Error: address");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: address", e);
                }
                throw e;
            }

            if (String.IsNullOrEmpty(address.Trim()))
            {
                return null;
            }

            IPAddress ipaddress;
            if (!IPAddress.TryParse(address, out ipaddress))
            {
                //パラメータアドレス不正
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: address");
                }
                throw new SdkException("Snmp.PingCheckOids() Paramater Error: address", null);
            }
            if (userName == null)
            {
                //パラメータNull
                SdkException e = new SdkException("Snmp.PingCheckOids() Paramater Error: userName");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: userName", e);
                }
                throw e;
            }
            if (contextName == null)
            {
                //パラメータNull
                SdkException e = new SdkException("Snmp.PingCheckOids() Paramater Error: contextName");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: contextName", e);
                }
                throw e;
            }
            if (oid == null)
            {
                //パラメータNull
                SdkException e = new SdkException("Snmp.PingCheckOids() Paramater Error: oid");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: oid", e);
                }
                throw e;
            }


            String result = null;

            // Same trailing-dot trimming as the community overload; an empty oid is wrapped in
            // SdkException.
            try
            {
                //OID最後に「.」がある場合は、削除する
                if ((oid.Substring(oid.Length - 1)) == ".")
                {
                    oid = oid.Remove(oid.Length - 1, 1);
                }

                ReceiveStateObject objstate = new ReceiveStateObject();
                objstate.SessionTimeout = m_SessionTime;
                objstate.UserName = userName;
                objstate.ContextName = contextName;
                objstate.IsVerison3 = true;

                switch (oid)
                {
                    case "1.3.6.1.2.1.2.2.1.6":
                        result = GetMacAddress(IPAddress.Parse(address), objstate);
                        result = FormatMacAddress(result);
                        break;
                    default:
                        result = GetOidValue(IPAddress.Parse(address), objstate, oid);
                        break;
                }
            }
            catch (SdkException)
            {
                throw;
            }
            catch (Exception e)
            {
                // ログ
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() catch Exception", e);
                }
                throw new SdkException("Snmp.PingCheckOids() catch Exception", e);
            }
            finally
            {
                // ログ
                if (m_Log != null)
                {
                    m_Log.Trace(m_HostIpAddr, "<- public string PingCheckOids(string address, string community, string oid)");
                }
            }

            return result;
        }


        /**
        * OIDに対応する機器情報取得(SNMPv1)
        * @param address  ping要求先のIPアドレス
        * @param community コミュニティ名
        * @param oid OIDの値
        * @return  ping成功時：機器情報 ping失敗時：null
        * @exception  SdkException プロパティ不正
        */
        /// <summary>
        /// OIDに対応する機器情報取得
        /// </summary>
        /// <param name="address">ping要求先のIPアドレス</param>
        /// <param name="community">コミュニティ名</param>
        /// <param name="oid">OIDの値</param>
        /// <returns>機器情報</returns>
        public byte[] PingCheckOidsRaw(string address, string community, String oid)
        {
            // Delegates with a scratch type byte, so the caller gets only the bytes and the type
            // code found is discarded.
            byte valueType = 0x00;
            return PingCheckOidsRaw(address, community, oid, ref valueType);
        }


        /**
        * OIDに対応する機器情報取得(SNMPv3)
        * @param address  ping要求先のIPアドレス
        * @param userName データユーザ名
        * @param contextName Context名
        * @param oid OIDの値  
        * @return  ping成功時：機器情報 ping失敗時：null
        * @exception  SdkException プロパティ不正
        */
        /// <summary>
        /// OIDに対応する機器情報取得
        /// </summary>
        /// <param name="address">ping要求先のIPアドレス</param>
        /// <param name="userName">データユーザ名</param>
        /// <param name="contextName">Context名</param>
        /// <param name="oid">OIDの値</param>
        /// <returns>機器情報</returns>
        public byte[] PingCheckOidsRaw(string address, string userName, string contextName, String oid)
        {
            // v3 counterpart of the overload above, also discarding the type code.
            byte valueType = 0x00;
            return PingCheckOidsRaw(address, userName, contextName, oid, ref valueType);
        }

        /**
        * OIDに対応する機器情報取得(SNMPv3)
        * @param address  ping要求先のIPアドレス
        * @param userName データユーザ名
        * @param contextName Context名
        * @param oid OIDの値  
        * @return  ping成功時：機器情報 ping失敗時：null
        * @exception  SdkException プロパティ不正
        */
        /// <summary>
        /// OIDに対応する機器情報取得
        /// </summary>
        /// <param name="address">ping要求先のIPアドレス</param>
        /// <param name="userName">データユーザ名</param>
        /// <param name="contextName">Context名</param>
        /// <param name="oid">OIDの値</param>
        /// <param name="valueType">取得値の型</param>
        /// <returns>機器情報</returns>
        /// <history>2013/02/09 : 変数名修正</history>
        public byte[] PingCheckOidsRaw(string address, string userName, string contextName, String oid, ref byte valueType)
        {
            // ログ
            if (m_Log != null)
            {
                // Returns the value bytes without their BER type and length, with valueType set to
                // the numeric SnmpType code when it is known; valueType keeps the caller's value
                // when nothing was found.
                m_Log.Trace(m_HostIpAddr, "-> public string PingCheckOidsRaw(string address, string community,string oid)");
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOidsRaw() address " + (address == null ? "null" : "[" + address + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOidsRaw() userName " + (userName == null ? "null" : "[" + userName + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOidsRaw() contextName " + (contextName == null ? "null" : "[" + contextName + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOidsRaw() oid " + (oid == null ? "null" : "[" + oid + "]"));
            }

            // パラメータチェック
            if (address == null)
            {
                //パラメータNull
                SdkException e = new SdkException("Snmp.PingCheckOidsRaw() Paramater Error: address");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOidsRaw() Paramater Error: address", e);
                }
                throw e;
            }
            if (String.IsNullOrEmpty(address.Trim()))
            {
                return null;
            }
            IPAddress ipaddress;
            if (!IPAddress.TryParse(address, out ipaddress))
            {
                //パラメータアドレス不正
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOidsRaw() Paramater Error: address");
                }
                throw new SdkException("Snmp.PingCheckOidsRaw() Paramater Error: address", null);
            }

            if (userName == null)
            {
                //パラメータNull
                SdkException e = new SdkException("Snmp.PingCheckOids() Paramater Error: userName");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: userName", e);
                }
                throw e;
            }
            if (contextName == null)
            {
                //パラメータNull
                SdkException e = new SdkException("Snmp.PingCheckOids() Paramater Error: contextName");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOids() Paramater Error: contextName", e);
                }
                throw e;
            }

            if (oid == null)
            {
                //パラメータNull
                SdkException e = new SdkException("Snmp.PingCheckOidsRaw() Paramater Error: oid");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOidsRaw() Paramater Error: oid", e);
                }
                throw e;
            }

            byte[] result = null;

            // Trailing-dot trimming and the empty-oid case behave as in PingCheckOids.
            try
            {
                //OID最後に「.」がある場合は、削除する
                if ((oid.Substring(oid.Length - 1)) == ".")
                {
                    oid = oid.Remove(oid.Length - 1, 1);
                }

                ReceiveStateObject objstate = new ReceiveStateObject();
                objstate.SessionTimeout = m_SessionTime;
                objstate.UserName = userName;
                objstate.ContextName = contextName;
                objstate.IsVerison3 = true;

                switch (oid)
                {
                    case "1.3.6.1.2.1.2.2.1.6":
                        // For the MAC column the raw bytes of the found address are returned, not
                        // the dotted text PingCheckOids produces.
                        result = GetMacAddressRAW(IPAddress.Parse(address), objstate, ref valueType);
                        break;
                    default:
                        result = GetOidRAW(IPAddress.Parse(address), objstate, oid, ref valueType);
                        break;
                }
            }
            catch (SdkException)
            {
                throw;
            }
            catch (Exception e)
            {
                // ログ
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOidsRaw() catch Exception", e);
                }
                throw new SdkException("Snmp.PingCheckOidsRaw() catch Exception", e);
            }
            finally
            {
                // ログ
                if (m_Log != null)
                {
                    m_Log.Trace(m_HostIpAddr, "<- public string PingCheckOidsRaw(string address, string community, string oid)");
                }
            }

            return result;
        }


        /**
        * OIDに対応する機器情報取得(SNMPv1)
        * @param address  ping要求先のIPアドレス
        * @param community コミュニティ名
        * @param oid OIDの値
        * @return  ping成功時：機器情報 ping失敗時：null
        * @exception  SdkException プロパティ不正
        */
        /// <summary>
        /// OIDに対応する機器情報取得
        /// </summary>
        /// <param name="address">ping要求先のIPアドレス</param>
        /// <param name="community">コミュニティ名</param>
        /// <param name="oid">OIDの値</param>
        /// <param name="valueType">取得値の型</param>
        /// <returns>機器情報</returns>
        /// <history>2013/02/09 : 変数名修正</history>
        public byte[] PingCheckOidsRaw(string address, string community, String oid, ref byte valueType)
        {
            // ログ
            if (m_Log != null)
            {
                // Community-based counterpart of the overload above: same validation, trimming and
                // branch on the MAC column OID, with the v1 state.
                m_Log.Trace(m_HostIpAddr, "-> public string PingCheckOidsRaw(string address, string community,string oid)");
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOidsRaw() address " + (address == null ? "null" : "[" + address + "]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOidsRaw() community " + (community == null ? "null" : "[****]"));
                m_Log.Debug(m_HostIpAddr, "Snmp.PingCheckOidsRaw() oid " + (oid == null ? "null" : "[" + oid + "]"));
            }

            // パラメータチェック
            if (address == null)
            {
                //パラメータNull
                SdkException e = new SdkException("Snmp.PingCheckOidsRaw() Paramater Error: address");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOidsRaw() Paramater Error: address", e);
                }
                throw e;
            }
            if (String.IsNullOrEmpty(address.Trim()))
            {
                return null;
            }
            IPAddress ipaddress;
            if (!IPAddress.TryParse(address, out ipaddress))
            {
                //パラメータアドレス不正
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOidsRaw() Paramater Error: address");
                }
                throw new SdkException("Snmp.PingCheckOidsRaw() Paramater Error: address", null);
            }
            if (community == null)
            {
                //パラメータNull
                SdkException e = new SdkException("Snmp.PingCheckOidsRaw() Paramater Error: community");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOidsRaw() Paramater Error: community", e);
                }
                throw e;
            }
            if (oid == null)
            {
                //パラメータNull
                SdkException e = new SdkException("Snmp.PingCheckOidsRaw() Paramater Error: oid");
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOidsRaw() Paramater Error: oid", e);
                }
                throw e;
            }


            byte[] result = null;

            try
            {
                //OID最後に「.」がある場合は、削除する
                if ((oid.Substring(oid.Length - 1)) == ".")
                {
                    oid = oid.Remove(oid.Length - 1, 1);
                }

                ReceiveStateObject objstate = new ReceiveStateObject();
                objstate.SessionTimeout = m_SessionTime;
                objstate.CommunityName = community;
                objstate.IsVerison3 = false;

                switch (oid)
                {
                    case "1.3.6.1.2.1.2.2.1.6":
                        result = GetMacAddressRAW(IPAddress.Parse(address), objstate, ref valueType);
                        break;
                    default:
                        result = GetOidRAW(IPAddress.Parse(address), objstate, oid, ref valueType);
                        break;
                }
            }
            catch (SdkException)
            {
                throw;
            }
            catch (Exception e)
            {
                // ログ
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "Snmp.PingCheckOidsRaw() catch Exception", e);
                }
                throw new SdkException("Snmp.PingCheckOidsRaw() catch Exception", e);
            }
            finally
            {
                // ログ
                if (m_Log != null)
                {
                    m_Log.Trace(m_HostIpAddr, "<- public string PingCheckOidsRaw(string address, string community, string oid)");
                }
            }

            // Null when the address was blank, the lookup failed or the encoding had no content
            // bytes.
            return result;
        }

        #endregion

        #endregion
    }
}
