using System;
using System.Xml;
using System.IO;
using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;
using Version = DRADEVIO.OpenAPISDK.BaseLayer.DataModels.Version;

namespace DRADEVIO.OpenAPISDK.BaseLayer.DevRequest
{
	/// <summary>
	/// コールバック関数への引数情報を格納するクラスです。
	/// </summary>
	public class DevReqCallbackArg : EventArgs
	{
	//----------------------------- << ClassInsideVariable >>------------------------------
		/// <summary>
		/// デバイスがサポートするOpenAPI Version情報
		/// </summary>
		public Version OpenAPIVersion;

		/// <summary>
		/// 探索したデバイス情報
		/// </summary>
		public DeviceNetDescription DeviceInfo;

		/// <summary>
		/// OpenAPIメッセージ名
		/// </summary>
		public string OpenAPIMsgName;

		/// <summary>
		/// OpenAPIメッセージ
		/// </summary>
		public XmlDocument OpenAPIMessage;

		/// <summary>
		/// 機能バージョン情報
		/// </summary>
		public FunctionVersion FunctionVersion;

		/// <summary>
		/// 添付情報
		/// </summary>
		public Stream AttachmentStream;

		/// <summary>
		/// ソケットハンドル
		/// </summary>
		public string SocketHandle;

		/// <summary>
		/// インスタンを初期化します。
		/// </summary>
		public DevReqCallbackArg()
		{
			// Everything starts as null; the overloads below set only the fields they take, so
			// AttachmentStream is null unless the six-argument form is used.
			this.OpenAPIVersion = null;
			this.DeviceInfo = null;
			this.OpenAPIMsgName = null;
			this.OpenAPIMessage = null;
			this.FunctionVersion = null;
			this.AttachmentStream = null;
		}

		/// <summary>
		/// DevReqCallbackArg コンストラクタ
		/// </summary>
		/// <param name="openAPIVersion">OpenAPI Version情報</param>
		/// <param name="deviceInfo">接続しているデバイス情報</param>
        /// <param name="openAPIMsgName">メッセージ名</param>
        /// <param name="openAPIMessage">メッセージ(写し)</param>
		public DevReqCallbackArg(
			Version openAPIVersion
			, DeviceNetDescription deviceInfo
			, string openAPIMsgName
			, XmlDocument openAPIMessage) : this()
		{
			this.OpenAPIVersion = openAPIVersion;
			this.DeviceInfo = deviceInfo;
			this.OpenAPIMsgName = openAPIMsgName;
			this.OpenAPIMessage = openAPIMessage;
		}

        /// <summary>
        /// DevReqCallbackArg コンストラクタ
        /// </summary>
        /// <param name="openAPIVersion">OpenAPI Version情報</param>
        /// <param name="deviceInfo">接続しているデバイス情報</param>
        /// <param name="openAPIMsgName">メッセージ名</param>
        /// <param name="openAPIMessage">メッセージ(写し)</param>
        /// <param name="functionVersion">機能Version情報</param>
		public DevReqCallbackArg(
			Version openAPIVersion
			, DeviceNetDescription deviceInfo
			, string openAPIMsgName
			, XmlDocument openAPIMessage
			, FunctionVersion functionVersion) : this()
		{
			this.OpenAPIVersion = openAPIVersion;
			this.DeviceInfo = deviceInfo;
			this.OpenAPIMsgName = openAPIMsgName;
			this.OpenAPIMessage = openAPIMessage;
            this.FunctionVersion = functionVersion;
		}

        /// <summary>
        /// DevReqCallbackArg コンストラクタ
        /// </summary>
        /// <param name="openAPIVersion">OpenAPI Version情報</param>
        /// <param name="deviceInfo">接続しているデバイス情報</param>
        /// <param name="openAPIMsgName">メッセージ名</param>
        /// <param name="openAPIMessage">メッセージ(写し)</param>
        /// <param name="functionVersion">機能Version情報</param>
        /// <param name="stream">添付情報</param>
		public DevReqCallbackArg(
			Version openAPIVersion
			, DeviceNetDescription deviceInfo
			, string openAPIMsgName
			, XmlDocument openAPIMessage
			, FunctionVersion functionVersion
			, Stream stream) : this()
		{
			this.OpenAPIVersion = openAPIVersion;
			this.DeviceInfo = deviceInfo;
			this.OpenAPIMsgName = openAPIMsgName;
			this.OpenAPIMessage = openAPIMessage;
            this.FunctionVersion = functionVersion;
			this.AttachmentStream = stream;
		}
	//----------------------------- << Property >>------------------------------
		/// <summary>
		/// OpenAPIメッセージ取得用プロパティ
		/// </summary>
		/// <remarks>渡したメッセージが編集されるといけないのでシャローコピーする</remarks>
		public string OpenAPIMessageString
		{
            get
            {
                if (this.OpenAPIMessage == null)
                {
                    return null;
                }
                // Returns a string; changes made by the caller never reach OpenAPIMessage.
                return ((string)this.OpenAPIMessage.OuterXml.Clone());
            }
			set
			{
				if(null == value)
				{
					this.OpenAPIMessage = null;
				}
				else 
				{
					// A new document replaces the old one, and PreserveWhitespace keeps the
					// message text as it was set; invalid XML throws XmlException from LoadXml.
					this.OpenAPIMessage = new XmlDocument();
					this.OpenAPIMessage.PreserveWhitespace = true;
					this.OpenAPIMessage.LoadXml(value);
				}
			}
		}
	}
}
