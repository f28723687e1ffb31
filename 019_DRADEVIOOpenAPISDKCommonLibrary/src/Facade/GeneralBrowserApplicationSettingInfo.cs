/*
 * Holds the general browser application's settings on top of the common application settings, and
 * reloads them from XML. The constructor writes the application type and name into inherited
 * fields and builds an XmlSerializer for the runtime type. Deserialize then reads a whole new
 * instance from a stream and copies both inherited and own fields onto this one. The remaining
 * members are plain read/write properties with no validation.
 */
using System;
using System.Xml;
using System.IO;
using System.Xml.Serialization;
using System.Xml.Schema;
using BaseApplicationSettingInfo = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationSettingInfo;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
	/// <summary>
	/// 汎用ブラウザ機能の設定情報を扱うクラスです。
	/// </summary>
	public class GeneralBrowserApplicationSettingInfo : ApplicationSettingInfo
	{
		private ApplicationAuthenticationType m_AuthenticationType;
		private bool m_EnableScanJob;
		private bool m_EnablePullPrintJob;
		private string m_AppNode;
		private bool m_WithRelayServerAuthentication;
		private bool m_EnableJobNotify;
		private JobNotificationType m_NotificationType;

		/// <summary>
		/// デフォルトのコンストラクタです。
		/// </summary>
		public GeneralBrowserApplicationSettingInfo()
		{
			this.m_FunctionVersion.ApplicationType = ApplicationType.GeneralBrowser;
			this.m_Name = "GeneralBrowser";
			// GetType() gives the runtime type, so the serializer matches whatever class is
			// actually constructed rather than the declaring one.
			this.m_Serializer = new System.Xml.Serialization.XmlSerializer(GetType());
			this.m_AuthenticationType = ApplicationAuthenticationType.None;
			this.m_EnableScanJob = false;
			this.m_EnablePullPrintJob = false;
			this.m_AppNode = System.String.Empty;
			this.m_WithRelayServerAuthentication = false;
			this.m_EnableJobNotify = false;
			// The notification type has a value from the start even while EnableJobNotify is
			// false; the two are stored independently.
			this.m_NotificationType = JobNotificationType.StatusNotification;
		}

		/// <summary>
		/// .NetのXMLシリアライザを使用して、汎用ブラウザ機能の設定情報をデシリアライズします。 
		/// </summary>
		/// <param name="stream">デシリアライズ対象のオブジェクトのXML表記です。</param>
		protected override void Deserialize(Stream stream)
		{
			// The serializer builds a separate instance, so its values must be copied field by
			// field. Any field added to this class or its base must also be copied below, or it is
			// lost after loading. The cast assumes the XML holds this type.
			GeneralBrowserApplicationSettingInfo info = (GeneralBrowserApplicationSettingInfo)this.m_Serializer.Deserialize(stream);
			m_MFPIPAddress = info.m_MFPIPAddress;
			m_No = info.m_No;
			m_Name = info.m_Name;
			m_ID = info.m_ID;
			m_MfpNode = info.m_MfpNode;
			m_FunctionVersion = info.m_FunctionVersion;
			// Marks this instance as loaded from XML, unlike a freshly constructed one.
			m_IsLoadedXml = true;
			m_AuthenticationType = info.m_AuthenticationType;
			m_EnableScanJob = info.m_EnableScanJob;
			m_EnablePullPrintJob = info.m_EnablePullPrintJob;
			m_AppNode = info.m_AppNode;
			m_WithRelayServerAuthentication = info.m_WithRelayServerAuthentication;
			m_EnableJobNotify = info.m_EnableJobNotify;
			m_NotificationType = info.m_NotificationType;
		}

		/// <summary>
		/// アプリケーション認証の認証タイプを設定/取得します。
		/// </summary>
		public ApplicationAuthenticationType AuthenticationType
		{
			set
			{
				m_AuthenticationType = value;
			}
			get
			{
				return m_AuthenticationType;
			}
		}

		/// <summary>
		/// ジョブ情報をフェッチするかを設定/取得します。
		/// </summary>
		public bool EnableScanJob
		{
			set
			{
				m_EnableScanJob = value;
			}
			get
			{
				return m_EnableScanJob;
			}
		}


		/// <summary>
		/// プルプリントジョブ情報をフェッチするかを設定/取得します。
		/// </summary>
		public bool EnablePullPrintJob
		{
			set
			{
				m_EnablePullPrintJob = value;
			}
			get
			{
				return m_EnablePullPrintJob;
			}
		}

		/// <summary>
		/// アプリケーションノードを設定/取得します。
		/// </summary>
		public string AppNode
		{
			set
			{
				m_AppNode = value;
			}
			get
			{
				return m_AppNode;
			}
		}

		/// <summary>
		/// リレーサーバー認証を使用するかを設定/取得します。
		/// </summary>
		public bool WithRelayServerAuthentication
		{
			set
			{
				m_WithRelayServerAuthentication = value;
			}
			get
			{
				return m_WithRelayServerAuthentication;
			}
		}

		/// <summary>
		/// ジョブ通知を使用するかを設定/取得します。
		/// </summary>
		public bool EnableJobNotify
		{
			set
			{
				m_EnableJobNotify = value;
			}
			get
			{
				return m_EnableJobNotify;
			}
		}

		/// <summary>
		/// ジョブ通知の方法を設定/取得します。
		/// </summary>
		public JobNotificationType NotificationType
		{
			set
			{
				m_NotificationType = value;
			}
			get
			{
				return m_NotificationType;
			}
		}
	}
}
