/*
 * Manages callback registrations for incoming device requests, grouped by listening port:
 * m_ServerList holds one SoapServer per port, and each server's DevReqList holds the DevReqDat
 * entries for that port. AddDevReqCallback looks up the server for the port, rejects a second
 * entry with the same device address and message name, and otherwise appends one; when no server
 * has the port it builds one through CreateDevReqServer, which also starts its listener threads.
 * DelDevReqCallback removes a matching entry, then disposes and drops the server once its list is
 * empty. The SSL, certificate, timeout, host-address and logger settings are copied into a server
 * only when it is created, so they have to be set before the first registration on a port. Every
 * change to the list, and every setter that stores a value except Log, takes the lock on
 * m_ServerList.SyncRoot.
 */
using System;
using System.Collections;
using System.Security.Cryptography.X509Certificates;
using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;
using DRADEVIO.OpenAPISDK.Common.Certificate;
using DRADEVIO.OpenAPISDK.Common.Logging;
using DRADEVIO.OpenAPISDK.Common.SdkException;
using DRADEVIO.OpenAPISDK.Common.Util;
using System.Threading;
using System.Net;
using DRADEVIO.OpenAPISDK.Common;

namespace DRADEVIO.OpenAPISDK.BaseLayer.DevRequest
{
	/// <summary>
	/// HTSP:プロトコルのカスタムイベント管理クラス
	/// 本クラスは、実装中です。利用の際は、ご注意下さい。
	/// </summary>
	public class DevReqManager
		: IDisposable
	{
		#region private field

        /// <summary>
        /// サーバ情報配列オブジェクト
        /// </summary>
		private ArrayList m_ServerList;

        /// <summary>
        /// コールバックタイムアウトデフォルト値
        /// </summary>
		public const int DEFAULT_CALLBACK_TIMEOUT = 5000;

        /// <summary>
        /// コールバックタイムアウト値
        /// </summary>
		private int m_CallbackTimeout = DEFAULT_CALLBACK_TIMEOUT;

        /// <summary>
        /// Only the constructor writes m_KeepAliveTimeout, so every server created here is given
        /// this default as its KeepAliveTimeout.
        /// </summary>
        public const int DEFAULT_KEEPALIVE_TIMEOUT = 10000;
        private int m_KeepAliveTimeout = DEFAULT_KEEPALIVE_TIMEOUT;

        /// <summary>
        /// When true, CreateDevReqServer loads m_CertificateFile into the new server's Certificate;
        /// servers that are already listening are not changed by a later switch.
        /// </summary>
        private bool m_IsSSL = false;

        /// <summary>
        /// SSLサーバー証明書ファイルパス
        /// </summary>
		private string m_CertificateFile = null;

        /// <summary>
        /// SSLクライアント証明書要求
        /// </summary>
        private bool m_ClientCertificateRequired = false;

        /// <summary>
        /// ホストIPアドレス
        /// </summary>
		private string m_HostIpAddr;
        
        /// <summary>
        /// ログ処理クラス
        /// </summary>
        private LoggingAbstract m_Log = null;

        /// <summary>
        /// Records the listening port of the most recently created server, set just before that
        /// server is added to m_ServerList.
        /// </summary>
        private int m_WlistenPort;

		#endregion //private field

		#region public property

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DevReqManager()		
        {
            m_Log = null;
            // ArrayList.Synchronized serializes single calls on the list but not a whole foreach,
            // so each loop over it runs inside lock on SyncRoot; the same lock also guards this
            // class's settings.
            m_ServerList = ArrayList.Synchronized(new ArrayList());
		    m_CallbackTimeout = DEFAULT_CALLBACK_TIMEOUT;
            m_IsSSL = false;
            m_CertificateFile = null;
            m_ClientCertificateRequired = false;
            // The default host address comes from DnsUtil.GetOwnIPAddress, called with a null
            // logger because m_Log is still null at this point; SetHostIpAddr can replace it
            // later.
            m_HostIpAddr = DnsUtil.GetOwnIPAddress(null, m_Log);
            m_KeepAliveTimeout = DEFAULT_KEEPALIVE_TIMEOUT;
		}

        /// <summary>
        /// SSLサーバー証明書ファイルパス
        /// </summary>
        public string CertificateFile
        {
            set
            {
                // Because this is the same lock AddDevReqCallback holds while building a server,
                // the path cannot change halfway through a server's construction.
                lock (m_ServerList.SyncRoot)
                {
                    if (m_Log != null)
                    {
                        m_Log.Trace(m_HostIpAddr, "DevReqManager.CertificateFile set " + ((value == null) ? "null" : "[" + value + "]"));
                    }
                    // No check is made here; the path is first used in CreateDevReqServer, and
                    // only when IsSSL is true.
                    m_CertificateFile = value;
                }
            }
        }

        /// <summary>
        /// SSLクライアント証明書要求
        /// </summary>
        public bool ClientCertificateRequired
        {
            set
            {
                lock (m_ServerList.SyncRoot)
                {
                    if (m_Log != null)
                    {
                        m_Log.Trace(m_HostIpAddr, "DevReqManager.ClientCertificateRequired set [" + value.ToString() + "]");
                    }
                    // Copied into each server created after this point; existing servers keep the
                    // value they were given.
                    m_ClientCertificateRequired = value;
                }
            }
        }

        /// <summary>
        /// SSLフラグ取得/セット
        /// </summary>
        public bool IsSSL
        {
            get
            {
                // The getter reads without taking the lock, while the setter below takes it.
                if (m_Log != null)
                {
                    m_Log.Trace(m_HostIpAddr, "DevReqManager.IsSSL get [" + m_IsSSL.ToString() + "]");
                }
                return m_IsSSL;
            }
            set
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_HostIpAddr, "DevReqManager.IsSSL set [" + value.ToString() + "]");
                }
                lock (m_ServerList.SyncRoot)
                {
                    m_IsSSL = value;
                }
            }
        }

        /// <summary>
        /// ログ処理クラス取得/セット
        /// </summary>
        public LoggingAbstract Log
        {
            get
            {
                return m_Log;
            }

            set
            {
                // Not locked, and a later change here is not pushed to servers that already
                // received m_Log in CreateDevReqServer.
                m_Log = value;
            }
        }

		#endregion //public property

		#region public method

        ///
        /// <summary>
        /// コールバック実行タイムアウト時間設定
        /// </summary>
        /// 
        /// <exception cref=" DRADEVIO.OpenAPISDK.Common.SdkException "></exception>
        /// <exception cref="ArgumentOutOfRangeException">指定引数が範囲外の場合</exception>
        /// <exception cref="ArgumentException">指定引数が不正値の場合</exception>
        /// <exception cref="FormatException">指定引数の形式が誤っている場合</exception>
        /// <exception cref="OutOfMemoryException">メモリの取得に失敗した場合</exception>
        /// <exception cref="IOException">I/O関連エラーが発生した場合</exception>
        /// <exception cref="">プログラムエラー</exception>
        /// ===処理概要===
        /// コールバック実行タイムアウト時間を、内部保持領域にセットする。
        /// 
        public void   SetCallBackTimeout(int timeout)
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_HostIpAddr, "-> public void SetCallBackTimeout(int timeout)");
                m_Log.Debug(m_HostIpAddr, "DevReqManager.SetCallBackTimeout set [" + timeout.ToString() + "]");
            }
            lock (m_ServerList.SyncRoot)
            {
                // No range check is made; the value reaches only servers created afterwards, not
                // those already listening.
                m_CallbackTimeout = timeout;
            }
            if (m_Log != null)
            {
                m_Log.Trace(m_HostIpAddr, "<- public void SetCallBackTimeout(int timeout)");
            }
        }

        /// <summary>
        /// Takes no action, so m_KeepAliveTimeout keeps DEFAULT_KEEPALIVE_TIMEOUT whatever value is
        /// passed.
        /// </summary>
        public void SetKeepAliveTimeout(int timeout)
        {
             //No Function
        }

        /// <summary>
        /// ホストIPアドレス設定
        /// </summary>
        /// <param name="ipaddr">ホストIPアドレス文字列</param>
        /// <exception cref="DRADEVIO.OpenAPISDK.Common.SdkException"></exception>
        /// <exception cref="ArgumentOutOfRangeException">指定引数が範囲外の場合</exception>
        /// <exception cref="ArgumentException">指定引数が不正値の場合</exception>
        /// <exception cref="FormatException">指定引数の形式が誤っている場合</exception>
        /// <exception cref="OutOfMemoryException">メモリの取得に失敗した場合</exception>
        /// <exception cref="IOException">I/O関連エラーが発生した場合</exception>
        /// <exception cref="">プログラムエラー</exception>
        /// ===処理概要===
        /// 引数で指定されたホストIPアドレスを内部データ(取得/設定アクセサ)に保持する
        /// 

        public void SetHostIpAddr(string ipaddr)
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_HostIpAddr, "-> public void SetHostIpAddr(string ipaddr)");
                m_Log.Debug(m_HostIpAddr, "DevReqManager.SetHostIpAddr set " + ((ipaddr == null) ? "null" : "[" + ipaddr.ToString() + "]"));
            }
            lock (m_ServerList.SyncRoot)
            {
                try
                {
                    IPAddress.Parse(ipaddr);
                    m_HostIpAddr = ipaddr;
                }

                catch (Exception e)
                {                    
                    if (m_Log != null)
                    {
                        m_Log.Fatal(m_HostIpAddr, "DevReqManager.SetHostIpAddr() catch Exception", e);
                    }
                    throw new SdkException("DevReqManager.SetHostIpAddr() Catch Exception", e);
                }
            }
            if (m_Log != null)
            {
                m_Log.Trace(m_HostIpAddr, "<- public void SetHostIpAddr(string ipaddr)");
            }
        }

        ///
        /// <summary>
        /// コールバック登録
        /// </summary>
        /// 
        /// <param name="messageName">コールバック登録メッセージ名</param>
        /// <param name="callback">コールバック登録先</param>
        /// <param name="listenPort">接続ボートNo</param>
        /// 
        /// <exception cref="DRADEVIO.OpenAPISDK.Common.SdkException"></exception>
        /// <exception cref="ArgumentOutOfRangeException">指定引数が範囲外の場合</exception>
        /// <exception cref="ArgumentException">指定引数が不正値の場合</exception>
        /// <exception cref="FormatException">指定引数の形式が誤っている場合</exception>
        /// <exception cref="OutOfMemoryException">メモリの取得に失敗した場合</exception>
        /// <exception cref="IOException">I/O関連エラーが発生した場合</exception>
        /// <exception cref="WebException">WebException関連エラーが発生した場合</exception>
        /// <exception cref="ProtocolViolationException">ProtocolViolationException関連エラーが発生した場合</exception>
        /// <exception cref="SecurityException">SecurityException関連エラーが発生した場合</exception>
        /// <exception cref="">プログラムエラー</exception>
        /// ===処理概要===
        /// メッセージ名とコールバック登録先を内部保持領域に保持する。
        public void AddDevReqCallback(String messageName, object callback, int listenPort)
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_HostIpAddr,
                    "-> public void AddDevReqCallback(string messageName, object callback, int listenPort)");
                m_Log.Debug(m_HostIpAddr, "DevReqManager.AddDevReqCallback() messageName " + ((messageName == null) ? "null" : "[" + messageName + "]"));
                m_Log.Debug(m_HostIpAddr, "DevReqManager.AddDevReqCallback() callback " + ((callback == null) ? "null" : "[not null]"));
                m_Log.Debug(m_HostIpAddr, "DevReqManager.AddDevReqCallback() listenPort [" + listenPort.ToString() + "]");
            }
            try
            {
                DeviceNetDescription deviceInfo = new DeviceNetDescription();
                // Registrations without a device all share the placeholder address NOT_SELECT. The
                // DelDevReqCallback overload without deviceInfo uses the same value, so it finds
                // them, and a second such registration of one message on one port is rejected as a
                // duplicate.
                deviceInfo.IPAddress = "NOT_SELECT";
                AddDevReqCallback(messageName, callback, deviceInfo, listenPort);

            }
            catch (SdkException)
            {
                // SdkException from the inner overload, including the duplicate-registration
                // error, passes through unwrapped; any other exception is wrapped once here.
                throw;
            }
            catch (Exception e)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "DevReqManager.AddDevReqCallback() catch Exception", e);
                }
                throw new SdkException("DevReqManager.AddDevReqCallback() Catch Exception", e);
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_HostIpAddr,
                    "<- public void AddDevReqCallback(string messageName, object callback, int listenPort)");
                }
            }
        }

        ///
        /// <summary>
        /// コールバック登録
        /// </summary>
        /// 
        /// <param name="messageName">コールバック登録メッセージ名</param>
        /// <param name="callback">コールバック登録先</param>
        /// <param name="deviceInfo">コールバック要求を送信してくる機器の情報</param>
        /// <param name="listenPort">接続ボートNo</param>
        /// 
        /// <exception cref="DRADEVIO.OpenAPISDK.Common.SdkException"></exception>
        /// <exception cref="ArgumentOutOfRangeException">指定引数が範囲外の場合</exception>
        /// <exception cref="ArgumentException">指定引数が不正値の場合</exception>
        /// <exception cref="FormatException">指定引数の形式が誤っている場合</exception>
        /// <exception cref="OutOfMemoryException">メモリの取得に失敗した場合</exception>
        /// <exception cref="IOException">I/O関連エラーが発生した場合</exception>
        /// <exception cref="WebException">WebException関連エラーが発生した場合</exception>
        /// <exception cref="ProtocolViolationException">ProtocolViolationException関連エラーが発生した場合</exception>
        /// <exception cref="SecurityException">SecurityException関連エラーが発生した場合</exception>
        /// <exception cref="">プログラムエラー</exception>
        /// ===処理概要===
        /// メッセージ名とコールバック登録先を内部保持領域に保持する。
    	/// 同一メッセージで登録オブジェクトが異なる場合は、リストの最後に追加する
        public void AddDevReqCallback(String messageName, object callback, DeviceNetDescription deviceInfo, int listenPort)
        {
            if (m_Log != null)
            {
                m_Log.Trace(deviceInfo.IPAddress, "-> public void AddDevReqCallback(string messageName, object callback, DeviceNetDescription "
                    + " deviceInfo, int listenPort)");
                m_Log.Debug(deviceInfo.IPAddress, "DevReqManager.AddDevReqCallback() messageName " + ((messageName == null) ? "null" : "[" + messageName + "]"));
                m_Log.Debug(deviceInfo.IPAddress, "DevReqManager.AddDevReqCallback() callback " + ((callback == null) ? "null" : "[not null]"));
                m_Log.Debug(deviceInfo.IPAddress, "DevReqManager.AddDevReqCallback() deviceInfo " + ((deviceInfo == null) ? "null" : "[" + deviceInfo.IPAddress + "]"));
                m_Log.Debug(deviceInfo.IPAddress, "DevReqManager.AddDevReqCallback() listenPort [" + listenPort.ToString() + "]");
            }
            try
            {
                // Strips an IPv6 zone suffix so a device matches whether or not its address
                // carried one. For example, "fe80::1%4" becomes "fe80::1", and "[fe80::1%4]"
                // becomes "[fe80::1" and then "fe80::1". Brackets are removed only when a '%' was
                // present, so "[::1]" is kept as it is.
                int Index = deviceInfo.IPAddress.IndexOf("%");
                if (Index != -1)
                {
                    deviceInfo.IPAddress = deviceInfo.IPAddress.Substring(0, Index);
                    //[と]は取る
                    if (deviceInfo.IPAddress[0] == '[')
                    {
                        // Substring(1, Length - 1) drops only the first character; any closing ']'
                        // was already cut off together with the zone suffix.
                        deviceInfo.IPAddress = deviceInfo.IPAddress.Substring(1, deviceInfo.IPAddress.Length - 1);
                    }
                }

                // The lookup, duplicate check and insertion, server creation included, all run
                // under one lock, so two callers cannot both create a server for the same port or
                // both add the same entry.
                lock (m_ServerList.SyncRoot)
                {
                    foreach (SoapServer server in m_ServerList)
                    {
                        // Only the first server with a matching port is used; this method adds a
                        // new server only when none matches, so it keeps at most one server per
                        // port.
                        if (server.ListeningPort == listenPort)
                        {
                            foreach (DevReqDat dat in server.DevReqList)
                            {
                                // Entries on a port are unique by address plus message name. The
                                // callback object is not compared, so the same message from the
                                // same address is rejected even when a different callback is
                                // given.
                                if (((dat.DeviceInfo.IPAddress == deviceInfo.IPAddress)
                                    && (dat.DevReqMessage == messageName)))
                                {
                                    if (m_Log != null)
                                    {
                                        m_Log.Fatal(deviceInfo.IPAddress, "DevReqManager.AddDevReqCallback() Already Regist:" + dat.DeviceInfo.IPAddress + ":" + dat.ListeningPort);
                                    }
                                    throw new SdkException("DevReqManager.AddDevReqCallback() Already Regist:" + dat.DeviceInfo.IPAddress + ":" + dat.ListeningPort);

                                }
                            }
                            // Appended at the end of the list; the return right after means
                            // neither list is enumerated again once it has changed.
                            server.DevReqList.Add(new DevReqDat(messageName, callback, deviceInfo, listenPort));
                            if (m_Log != null)
                            {
                                m_Log.Trace(deviceInfo.IPAddress, "DevReqList = " + server.DevReqList.Count);
                            }
                            return;
                        }
                    }
                    //既存のPortで存在しないので、新規作成する
                    if (m_Log != null)
                    {
                        m_Log.Trace(deviceInfo.IPAddress, "Create new DevReqServer");
                    }
                    // Reached only when no server listens on listenPort. CreateDevReqServer starts
                    // the listener threads and sleeps about one second while this lock is held, so
                    // other registrations, deletions and setters wait for that time.
                    SoapServer newserver = this.CreateDevReqServer(listenPort);
                    m_WlistenPort = listenPort;
                    // If CreateDevReqServer throws, execution never gets here, so nothing is added
                    // to m_ServerList and the exception is wrapped in SdkException below.
                    m_ServerList.Add(newserver);
                    newserver.DevReqList.Add(new DevReqDat(messageName, callback, deviceInfo, listenPort));
                }

            }
            catch (SdkException)
            {
                throw;
            }
            catch (Exception e)
            {
                if (m_Log != null)
                {
                    m_Log.Info(deviceInfo.IPAddress, e.StackTrace);
                    m_Log.Fatal(m_HostIpAddr, "DevReqManager.AddDevReqCallback() catch Exception", e);
                }
                throw new SdkException("DevReqManager.AddDevReqCallback() Catch Exception", e);
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(deviceInfo.IPAddress, "<- public void AddDevReqCallback(string messageName, object callback, DeviceNetDescription "
                    + " deviceInfo,int listenPort)");
                }
            }
        }
        /// <summary>
        /// コールバック登録解除
        /// </summary>
        /// <param name="messageName">コールバック登録メッセージ名</param>
        /// <param name="listenPort">接続ボートNo</param>
        /// <exception cref="DRADEVIO.OpenAPISDK.Common.SdkException"></exception>
        /// <exception cref="ArgumentOutOfRangeException">指定引数が範囲外の場合</exception>
        /// <exception cref="ArgumentException">指定引数が不正値の場合</exception>
        /// <exception cref="FormatException">指定引数の形式が誤っている場合</exception>
        /// <exception cref="OutOfMemoryException">メモリの取得に失敗した場合</exception>
        /// <exception cref="IOException">I/O関連エラーが発生した場合</exception>
        /// <exception cref="">プログラムエラー</exception>
        /// ===処理概要===
        /// 指定されたメッセージ名のコールバック登録先を、内部保持領域から削除する。
        public void DelDevReqCallback(string messageName, int listenPort)
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_HostIpAddr, "-> public void DelDevReqCallback(string DevReqMessage, int listenPort)");
                m_Log.Debug(m_HostIpAddr, "DevReqManager.DelDevReqCallback() messageName " + ((messageName == null) ? "null" : "[" + messageName + "]"));
                m_Log.Debug(m_HostIpAddr, "DevReqManager.DelDevReqCallback() listenPort [" + listenPort.ToString() + "]");
            }
            try
            {
                // Uses the same NOT_SELECT placeholder as the AddDevReqCallback overload without
                // deviceInfo, so only entries registered that way on this port are removed.
                DeviceNetDescription deviceInfo = new DeviceNetDescription();
                deviceInfo.IPAddress = "NOT_SELECT";
                DelDevReqCallback(messageName, deviceInfo, listenPort);
            }
            catch
            {
                // Every exception, including SdkException from the inner call, propagates
                // unchanged; this overload adds only the exit trace in finally.
                throw;
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_HostIpAddr, "<- public void DelDevReqCallback(string DevReqMessage, int listenPort)");
                }
            }
        }
        /// <summary>
        /// コールバック登録解除（同一メッセージ名で、デバイス情報が登録済みのものを削除する）
        /// </summary>
        /// <param name="messageName">コールバック登録メッセージ名</param>
        /// <param name="deviceInfo">機器情報</param>
        /// <param name="listenPort">接続ボートNo</param>
        /// <exception cref="DRADEVIO.OpenAPISDK.Common.SdkException"></exception>
        /// <exception cref="ArgumentOutOfRangeException">指定引数が範囲外の場合</exception>
        /// <exception cref="ArgumentException">指定引数が不正値の場合</exception>
        /// <exception cref="FormatException">指定引数の形式が誤っている場合</exception>
        /// <exception cref="OutOfMemoryException">メモリの取得に失敗した場合</exception>
        /// <exception cref="IOException">I/O関連エラーが発生した場合</exception>
        /// <exception cref="">プログラムエラー</exception>
        /// ===処理概要===
        /// 指定されたメッセージ名のコールバック登録先を、内部保持領域から削除する。
        public void DelDevReqCallback(String messageName, DeviceNetDescription deviceInfo, int listenPort)
        {
            if (m_Log != null)
            {
                m_Log.Trace(deviceInfo.IPAddress, "-> public void DelDevReqCallback(string messageName, DeviceNetDescription "
                    + " deviceInfo, int listenPort)");
                m_Log.Debug(deviceInfo.IPAddress, "DevReqManager.DelDevReqCallback() messageName " + ((messageName == null) ? "null" : "[" + messageName + "]"));
                m_Log.Debug(deviceInfo.IPAddress, "DevReqManager.DelDevReqCallback() deviceInfo " + ((deviceInfo == null) ? "null" : "[" + deviceInfo.ToString() + "]"));
                m_Log.Debug(deviceInfo.IPAddress, "DevReqManager.DelDevReqCallback() listenPort [" + listenPort.ToString() + "]");
            }
            try
            {
                lock (m_ServerList.SyncRoot)
                {
                    // Enumerated under the lock because the Remove further down changes
                    // m_ServerList during the same pass.
                    foreach (SoapServer server in m_ServerList)
                    {
                        if (server.ListeningPort == listenPort)
                        {
                            foreach (DevReqDat dat in server.DevReqList)
                            {
                                // Only the first entry that matches both address and message name
                                // is removed; since AddDevReqCallback rejects duplicates, there is
                                // at most one. Finding no match is not an error and leaves the
                                // list as it was.
                                if (((dat.DeviceInfo.IPAddress == deviceInfo.IPAddress)
                                    && (dat.DevReqMessage == messageName)))
                                {
                                    server.DevReqList.Remove(dat);
                                    // Leaves the inner loop right after Remove, so the enumerator
                                    // of the changed list is not advanced.
                                    break;
                                }
                            }
                            if (m_Log != null)
                            {
                                m_Log.Trace(deviceInfo.IPAddress, "DevReqList = " + server.DevReqList.Count);
                            }
                            // A server whose last entry is gone is disposed and dropped from
                            // m_ServerList, so a later registration on this port builds a fresh
                            // server with the settings current at that time.
                            if (server.DevReqList.Count == 0)
                            {
                                server.Dispose();
                                this.m_ServerList.Remove(server);
                            }
                            // Ends the outer loop after the one server for this port, which also
                            // means m_ServerList is not enumerated further after the Remove above.
                            // A port that has no server is simply ignored.
                            break;

                        }
                    }
                }

            }
            catch (SdkException)
            {
                throw;
            }
            catch (Exception e)
            {
                if (m_Log != null)
                {
                    m_Log.Fatal(m_HostIpAddr, "DevReqManager.DelDevReqCallback() catch Exception", e);
                }
                throw new SdkException("DevReqManager.DelDevReqCallback() Catch Exception", e);
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(deviceInfo.IPAddress, "<- public void DelDevReqCallback(string messageName, DeviceNetDescription "
                    + " deviceInfo,int listenPort)");
                }
            }
        }

        /// <summary>
        /// HTSPサーバ生成
        /// </summary>
        /// <param name="listenPort">接続ボートNo</param>
        /// <exception cref="">プログラムエラー</exception>
        /// <returns>生成されたHTSPサーバ情報オブジェクト</returns>
        /// <summary>
        /// HTSPサーバスレッドを生成し、SOAPパラメータ取得が可能となる
        /// </summary>
        private SoapServer CreateDevReqServer(int listenPort)
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_HostIpAddr, "-> private void CreateDevReqServer(int listenPort)");
                m_Log.Debug(m_HostIpAddr, "DevReqManager.CreateDevReqServer() listenPort [" + listenPort.ToString() + "]");
            }
            // Built outside the try, so an exception from the SoapServer constructor reaches the
            // caller without the exit trace in finally.
            SoapServer server = new SoapServer(listenPort);

            try
            {
                // The settings are copied here at creation; later calls to the setters affect only
                // servers created afterwards.
                server.Log = m_Log;
                server.CallbackTimeout = m_CallbackTimeout;
                server.KeepAliveTimeout = m_KeepAliveTimeout;
                server.HostIpAddr = m_HostIpAddr;
                server.ClientCertificateRequired = m_ClientCertificateRequired;
                //SSLで立ち上げるか
                if (m_IsSSL)
                {
                    // A PEM file is loaded as a certificate and then given a private key that
                    // SSLCertificateUtility.GeneratePrivateKey builds from the same file. Any
                    // other file goes straight to the X509Certificate2 constructor with
                    // MachineKeySet key storage. Loading errors are not caught in this method;
                    // they reach AddDevReqCallback, which wraps them in SdkException before the
                    // server is ever added to the list.
                    if (SSLCertificateUtility.IsPemFile(m_CertificateFile))
                    {
                        server.Certificate = new X509Certificate2(m_CertificateFile);
                        server.Certificate.PrivateKey = SSLCertificateUtility.GeneratePrivateKey(m_CertificateFile, m_Log);
                    }
                    else
                    {
                        server.Certificate = new X509Certificate2(
                        m_CertificateFile,
                        "",
                    X509KeyStorageFlags.MachineKeySet);
                    }
                }


                // Check to see if IP v6 is supported and run the appropriate thread(s)
                if (System.Net.Sockets.Socket.OSSupportsIPv6)
                {
                    //IP v6 is supported

                    if (OperatingSystemCheck.GetOS() == OperatingSystemCheck.EnumOperatingSystem.Linux ||
                        OperatingSystemCheck.GetOS() == OperatingSystemCheck.EnumOperatingSystem.Darwin)
                    {
                        //On Linux Systems run a single ipv6 thread that will accept ipv4 connections as well
                        if (m_Log != null)
                        {
                            m_Log.Debug(m_HostIpAddr, "DevReqManager.CreateDevReqServer() OperatingSystemCheck Linux or Darwin");
                        }

                        // On Linux and Darwin only DevReqServerIPv6Thread is started. Because it
                        // is a background thread, it does not keep the process alive.
                        server.ServerIPv6 = new System.Threading.Thread(
                            new System.Threading.ThreadStart(server.DevReqServerIPv6Thread));

                        server.ServerIPv6.IsBackground = true;
                        server.ServerIPv6.Start();
                        // Each branch pauses 1000 ms in total before returning: 1000 here, 500
                        // plus 500 in the other branch, and 1000 without IPv6. Because
                        // AddDevReqCallback calls this method under the list lock, that lock stays
                        // held for the whole pause.
                        System.Threading.Thread.Sleep(1000);
                        if (m_Log != null)
                        {
                            m_Log.Debug(m_HostIpAddr, "DevReqManager.CreateDevReqServer() IPv6thread started");
                        }
                    }
                    else
                    {
                        //On MS Windows we really need both threads, since MS version doesn't accept ipv4 over ipv6
                        if (m_Log != null)
                        {
                            m_Log.Debug(m_HostIpAddr, "DevReqManager.CreateDevReqServer() OperatingSystemCheck Windows");
                        }
                        // Every other system reported by OperatingSystemCheck takes this branch
                        // and gets two background threads on the same SoapServer:
                        // DevReqServerThread first, then DevReqServerIPv6Thread, started 500 ms
                        // apart.
                        server.Server = new System.Threading.Thread(
                            new System.Threading.ThreadStart(server.DevReqServerThread));
                        server.Server.IsBackground = true;
                        server.Server.Start();
                        if (m_Log != null)
                        {
                            m_Log.Debug(m_HostIpAddr, "DevReqManager.CreateDevReqServer() IPv4thread started");
                        }
                        System.Threading.Thread.Sleep(500);

                        server.ServerIPv6 = new System.Threading.Thread(
                            new System.Threading.ThreadStart(server.DevReqServerIPv6Thread));

                        server.ServerIPv6.IsBackground = true;
                        server.ServerIPv6.Start();
                        System.Threading.Thread.Sleep(500);
                        if (m_Log != null)
                        {
                            m_Log.Debug(m_HostIpAddr, "DevReqManager.CreateDevReqServer() IPv6thread started");
                        }
                    }
                }
                else
                {
                    //No IPv6 support so just start an IPv4 thread
                    if (m_Log != null)
                    {
                        m_Log.Debug(m_HostIpAddr, "DevReqManager.CreateDevReqServer() IPv6 is not supported");
                    }

                    // Without IPv6 support in the OS only DevReqServerThread is started, and
                    // ServerIPv6 is not assigned here.
                    server.Server = new System.Threading.Thread(
                        new System.Threading.ThreadStart(server.DevReqServerThread));
                    server.Server.IsBackground = true;
                    server.Server.Start();
                    System.Threading.Thread.Sleep(1000);
                    if (m_Log != null)
                    {
                        m_Log.Debug(m_HostIpAddr, "DevReqManager.CreateDevReqServer() IPv4thread started");
                    }
                }
            }
            catch (ThreadAbortException)
            {
                if (m_Log != null)
                {
                    // A ThreadAbortException is only logged here; any other exception leaves the
                    // method once the finally block has written the exit trace.
                    m_Log.Info(m_HostIpAddr, "DevReqServerThread() Aborted");
                }
            }
            finally
            {
                if (m_Log != null)
                {
                    m_Log.Trace(m_HostIpAddr, "<- private void CreateDevReqServer(int listenPort)");
                }
            }
            // Returned with its threads already running; the caller is the one that adds it to
            // m_ServerList and gives it its first entry.
            return server;
        }

		#endregion //public method

		#region disponse method

        ///
        /// 
        /// <summary>
        /// オブジェクトの解放
        /// </summary>
        /// 
        /// <exception cref="DRADEVIO.OpenAPISDK.Common.SdkException"></exception>
        /// <exception cref="ArgumentOutOfRangeException">指定引数が範囲外の場合</exception>
        /// <exception cref="ArgumentException">指定引数が不正値の場合</exception>
        /// <exception cref="FormatException">指定引数の形式が誤っている場合</exception>
        /// <exception cref="OutOfMemoryException">メモリの取得に失敗した場合</exception>
        /// <exception cref="IOException">I/O関連エラーが発生した場合</exception>
        /// <exception cref="WebException">WebException関連エラーが発生した場合</exception>
        /// <exception cref="SecurityException">SecurityException関連エラーが発生した場合</exception>
        /// <exception cref="DRADEVIO.OpenAPISDK.Common.SdkException"></exception>
        /// <exception cref="">プログラムエラー</exception>
        /// ===処理概要===
        /// オブジェクトを解放する
        public void Dispose()
        {
            if (m_Log != null)
            {
                m_Log.Trace(m_HostIpAddr, "-> public void Dispose()");
            }
            lock (m_ServerList.SyncRoot)
            {
                // Disposes every SoapServer in the list under the same lock that guards
                // registration and deletion, so no server can be created or removed while this
                // loop runs.
                foreach (SoapServer server in m_ServerList)
                {
                    server.Dispose();
                }
            }
            if (m_Log != null)
            {
                m_Log.Trace(m_HostIpAddr, "<- public void Dispose()");
            }
        }


		#endregion //disponse method




	}
}
