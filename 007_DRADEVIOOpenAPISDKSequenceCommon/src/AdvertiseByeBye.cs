/*
 * Relays device advertise and bye-bye notifications from the base discovery layer to this
 * library's own events. The class owns two base-layer receivers: one is used when IsIPv6 is false,
 * and a V6 one is used when it is true. Both are wired to the same two callbacks at construction.
 * StartReceiveEventControl starts only the receiver chosen by IsIPv6, while
 * StopReceiveEventControl cancels both. Each callback copies the device's IP and MAC address into
 * a fresh AdvertiseEventArgs or ByeByeEventArgs, adds the description URI for an advertise, and
 * raises EventAdvertise or EventByeBye. IsIPv6 and IsSiteLocal must be set before starting,
 * because they are read only at start.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.BaseLayer.Discovery;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary
{
    /// <summary>
    /// Advertiseイベントの引数
    /// </summary>
    /// <remarks>
    /// [Note]NLM203対応<br />
    /// SearchDeviceInfoと、Advertiseに付随する
    /// 定義されているDevice記述の位置を示すURIを持っています。<br />
    /// </remarks>
    public class AdvertiseEventArgs : EventArgs
    {
        /// <summary>
        /// SearchDeviceInfo。
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceInfoNS.SearchDeviceInfo SearchDeviceInfo;
        /// <summary>
        /// DeviceDescriptionURI。
        /// </summary>
        public string DeviceDescriptionURI;
		/// <summary>
		/// AdvertiseEventArgsの新しいインスタンスを初期化します。
		/// </summary>
        public AdvertiseEventArgs()
        {
        }
    }

    /// <summary>
    /// ByeByeイベント引数
    /// </summary>
    /// <remarks>
    /// [Note]NLM203対応<br />
    /// SearchDeviceInfoを持っています。<br />
    /// </remarks>
    public class ByeByeEventArgs : EventArgs
    {
        /// <summary>
        /// SearchDeviceInfo。
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceInfoNS.SearchDeviceInfo SearchDeviceInfo;

		/// <summary>
		/// ByeByeEventArgsの新しいインスタンスを初期化します。
		/// </summary>
        public ByeByeEventArgs()
        {
        }
    }

	/// <summary>
	/// AdvertiseByeByeクラス。
	/// </summary>
	class AdvertiseByeBye
	{
		// EventHandlerの定義
		/// <summary>
		///  デリゲート AdvertiseEventHandler
		/// </summary>
		public event AdvertiseEventHandler EventAdvertise;
        /// <summary>
        ///  デリゲート ByeByeEventHandler
        /// </summary>
		public event ByeByeEventHandler EventByeBye;

        /// <summary>
        /// Receiver started when IsIPv6 is false; both receivers exist for the whole lifetime of
        /// the object, whichever one is used.
        /// </summary>
        private DRADEVIO.OpenAPISDK.BaseLayer.Discovery.AdvertiseByeBye m_AdvertiseByeBye;
        private DRADEVIO.OpenAPISDK.BaseLayer.Discovery.AdvertiseByeByeV6 m_AdvertiseByeByeV6;
        /// <summary>
        /// Both flags default to false, so without configuration the non-V6 receiver is the one
        /// started.
        /// </summary>
        private bool m_IsIPv6;
        private bool m_IsSiteLocal;

		/// <summary>
		/// AdvertiseByeByeクラスの新しいインスタンスを初期化します。
		/// </summary>
		public AdvertiseByeBye()
		{
            // Both receivers feed the same two handlers, so subscribers see identical events
            // whichever receiver is running.
            m_AdvertiseByeBye = new DRADEVIO.OpenAPISDK.BaseLayer.Discovery.AdvertiseByeBye();
            m_AdvertiseByeBye.AdvertiseCallback += new ADVERTISE_CALLBACK(OnAdvertiseCallback);
            m_AdvertiseByeBye.ByeByeCallback += new BYEBYE_CALLBACK(OnByeByeCallback);

            m_AdvertiseByeByeV6 = new DRADEVIO.OpenAPISDK.BaseLayer.Discovery.AdvertiseByeByeV6();
            m_AdvertiseByeByeV6.AdvertiseCallback += new ADVERTISE_CALLBACK(OnAdvertiseCallback);
            m_AdvertiseByeByeV6.ByeByeCallback += new BYEBYE_CALLBACK(OnByeByeCallback);
		}

		/// <summary>
		/// NotifyByeYeのListen待機状態にして待つ。
		/// </summary>
		public void StartReceiveEventControl()
		{
            if (m_IsIPv6 == true)
            {
                // On an OS without IPv6 support nothing is started and an SDKLibraryException is
                // thrown to the caller.
                if (System.Net.Sockets.Socket.OSSupportsIPv6)
                {
                    // IsSiteLocal is pushed to the V6 receiver just before it starts; the other
                    // receiver takes no such setting, so the flag matters only for IPv6.
                    m_AdvertiseByeByeV6.IsSiteLocal = m_IsSiteLocal;
                    m_AdvertiseByeByeV6.Recieve();
                }
                else
                {
                    SDKLibraryException e = new SDKLibraryException("IPv6 is not supported. ");
                    throw e;
                }
            }
            else
            {
                m_AdvertiseByeBye.Recieve();
            }
		}

        /// <summary>
        /// NotifyByeYeのListen停止
        /// </summary>
        public void StopReceiveEventControl()
        {
            // Both receivers are cancelled regardless of which one StartReceiveEventControl
            // started, so stopping needs no record of the chosen mode.
            if (m_AdvertiseByeBye != null)
            {
                m_AdvertiseByeBye.RecieveCancel();
            }
            if (m_AdvertiseByeByeV6 != null)
            {
                m_AdvertiseByeByeV6.RecieveCancel();
            }
        }

        /// <summary>
        /// CallBackを受信
        /// </summary>
        /// <param name="sender">引数</param>
        /// <param name="e">引数</param>
        /// <returns>戻り値</returns>
        private int OnAdvertiseCallback(object sender, cEventArgs_Advertise e)
        {
            // Only the IP address, MAC address and description URI are carried over; every other
            // field of the new SearchDeviceInfo keeps its default.
            AdvertiseEventArgs args = new AdvertiseEventArgs();
            args.SearchDeviceInfo = new DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceInfoNS.SearchDeviceInfo();
            args.SearchDeviceInfo.IPAddress = e.deviceInfo.IPAddress;
            args.SearchDeviceInfo.MacAddress = e.deviceInfo.MacAddress;
            args.DeviceDescriptionURI = e.DeviceDescriptionURI;
            // The event is invoked directly, so a handler must be attached to EventAdvertise
            // before receiving starts.
            EventAdvertise.Invoke(this, args);
            return 1;
        }

        /// <summary>
        /// CallBackを受信
        /// </summary>
        /// <param name="sender">引数</param>
        /// <param name="e">引数</param>
        /// <returns>戻り値</returns>
        private int OnByeByeCallback(object sender, cEventArgs_ByeBye e)
        {
            ByeByeEventArgs args = new ByeByeEventArgs();
            args.SearchDeviceInfo = new DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceInfoNS.SearchDeviceInfo();
            args.SearchDeviceInfo.IPAddress = e.deviceInfo.IPAddress;
            args.SearchDeviceInfo.MacAddress = e.deviceInfo.MacAddress;
            // As with advertise, a handler must be attached to EventByeBye before receiving
            // starts; a bye-bye carries no description URI.
            EventByeBye.Invoke(this, args);
            return 1;
        }

        /// <summary>
        /// IsIPv6プロパティ。IPv6でMulticast通知の受信を行うことを設定。
        /// </summary>
        public bool IsIPv6
        {
            get { return m_IsIPv6; }
            set { m_IsIPv6 = value; }
        }
        /// <summary>
        /// IsSiteLocalプロパティ。IPv6でMulticast通知の受信を行うことを設定。
        /// </summary>
        /// <remarks>
        /// TRUEの場合、SiteLocalの受信。
        /// FALSEの場合、Globalの受信。
        /// </remarks>
        public bool IsSiteLocal
        {
            get { return m_IsSiteLocal; }
            set { m_IsSiteLocal = value; }
        }
	}
}
