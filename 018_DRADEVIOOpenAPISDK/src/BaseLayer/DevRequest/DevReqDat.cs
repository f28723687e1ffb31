/*
 * Holds one callback registration: a message name, the object to call back, the sending device's
 * details and the listening port. DevReqManager stores these in each SoapServer's DevReqList. It
 * matches entries on DeviceInfo.IPAddress together with DevReqMessage, so within one port those
 * two values identify an entry.
 */
using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;

namespace DRADEVIO.OpenAPISDK.BaseLayer.DevRequest
{
	/**
	 * <summary>HTSP:CustomEventプロトコルでのリスナ情報を扱うクラスです</summary>
	 * 本クラスは、実装中です。利用の際は、ご注意下さい。
	 */
	internal class DevReqDat
	{
		#region private field
		private string m_DevReqMessage;
		private object m_Callback;
		private DeviceNetDescription m_DeviceInfo;
		private int m_listenPort;
		#endregion //private field
		#region public property

		/// <summary>
		/// Leaves every field at its default value, with the three references null and the port 0,
		/// until the properties are set.
		/// </summary>
		public DevReqDat()
		{
		}

		/**
		 * <summary>コンストラクタ</summary>
		 * <param name="DevReqMessage">登録リスナ名</param>
		 * <param name="Callback">デリゲート登録先のオブジェクト</param>
		 * <param name="DeviceInfo">リスナ要求を送ってくる機器情報</param>
		 * <param name="listenPort">待受ポート番号</param>
		 */
		public DevReqDat(string DevReqMessage, object Callback, DeviceNetDescription DeviceInfo, int listenPort)
		{
			// Stores the arguments as given, with no validation or null check.
			this.m_DevReqMessage = DevReqMessage;
			this.m_Callback = Callback;
			this.m_DeviceInfo = DeviceInfo;
			this.m_listenPort = listenPort;
		}

		/// <summary>
		/// デリゲート登録先のオブジェクトを取得/設定するアクセサです
		/// </summary>
		public object Callback
		{
			get { return  m_Callback; }
  			set { m_Callback = value;  }
		}

		/// <summary>
		/// 登録イベント名を取得/設定するアクセサです
		/// </summary>
		public string DevReqMessage
		{
			get { return  m_DevReqMessage; }
  			set { m_DevReqMessage = value;  }
		}

		/// <summary>
		/// リスナ要求を送ってくる機器情報を取得/設定するアクセサです
		/// </summary>
		public DeviceNetDescription DeviceInfo
		{
			get { return m_DeviceInfo; }
			set { m_DeviceInfo = value; }
		}
		/// <summary>
		/// 待受ポート番号を取得/設定するアクセサです
		/// </summary>
		public int ListeningPort
		{
			get { return m_listenPort; }
			set { m_listenPort = value; }
		}
		#endregion //public property
	}
}
