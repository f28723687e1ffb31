using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary {
	/// <summary>
	/// Faultコード用の詳細情報を表すクラスです。
	/// </summary>
	public class FaultDetail {
		/// <summary>
		/// MFPからの生データ。
		/// </summary>
		private String m_FaultRequest;

		/// <summary>
		/// Faultの内容。
		/// </summary>
		private String m_ErrorDetails;

		/// <summary>
		/// Faultの内容（日本語）。
		/// </summary>
		private String m_ErrorDescription;

		/// <summary>
		/// Faultコード用の詳細情報を生成します。
		/// </summary>
		/// <param name="requestMessage">MFPからの生データ。</param>
		/// <param name="errorDetails">Faultの内容</param>
		/// <param name="errorDescription">Faultの内容（日本語）</param>
		public FaultDetail(String requestMessage, String errorDetails, String errorDescription) {
			// The values are stored as given and are read-only afterwards.
			this.m_FaultRequest = requestMessage;
			this.m_ErrorDetails = errorDetails;
			this.m_ErrorDescription = errorDescription;
		}

		/// <summary>
		/// MFPからの生データを取得します。
		/// </summary>
		public String FaultRequest {
			get {
				return m_FaultRequest;
			}
		}

		/// <summary>
		/// Faultの内容を取得します。
		/// </summary>
		public String ErrorDetails {
			get {
				return m_ErrorDetails;
			}
		}

		/// <summary>
		/// Faultの内容（日本語）を取得します。
		/// </summary>
		public String ErrorDescription {
			get {
				return m_ErrorDescription;
			}
		}
	}
}
