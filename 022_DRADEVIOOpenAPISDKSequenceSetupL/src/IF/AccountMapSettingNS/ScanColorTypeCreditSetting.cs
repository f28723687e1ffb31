using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanColorTypeAccountNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS {
	/// <summary>
	/// Class that holds a <code>ScanColorTypeCredit</code> setting.
	/// </summary>
	public class ScanColorTypeCreditSetting {

		#region Fields
		private ScanTypeCreditSetting m_FullColor;
		private ScanTypeCreditSetting m_Black;
		private ScanTypeCreditSetting m_GrayScale;
		#endregion

		#region Constructors
		/// <summary>
		/// Creates an default instance of <code>ScanColorTypeCreditSetting</code>.
		/// </summary>
		public ScanColorTypeCreditSetting() {
			m_FullColor = new ScanTypeCreditSetting();
			m_Black = new ScanTypeCreditSetting();
			m_GrayScale = new ScanTypeCreditSetting();
		}
		#endregion

		#region Methods
		/// <summary>
		/// Converts a <code>ScanColorTypeCreditSetting</code> object to a <code>ScanColorTypeAccount</code> object used for the OpenAPI.
		/// </summary>
		/// <returns>a <code>ScanColorTypeAccount</code> object.</returns>
		public ScanColorTypeAccount ToScanColorTypeAccount() {
			// Each colour must be non-null here; the setters accept null, which would fail during
			// this conversion.
			ScanColorTypeAccount account = new ScanColorTypeAccount();
			account.FullColor = m_FullColor.ToScanTypeAccount();
			account.Black = m_Black.ToScanTypeAccount();
			account.GrayScale = m_GrayScale.ToScanTypeAccount();
			return account;
		}

		/// <summary>
		/// Sets a <code>ScanColorTypeCreditSettingp</code> object with the source object.
		/// </summary>
		/// <param name="source">a <code>ScanTypeCreditSetting</code> object.</param>
		public void Parse(ScanColorTypeAccount source) {
			// A null part of the source leaves the matching colour setting unchanged rather than
			// clearing it.
			if (source == null) throw new SDKLibraryArgumentNullException("source");
			if (source.FullColor != null) {
				m_FullColor.Parse(source.FullColor);
			}
			if (source.Black != null) {
				m_Black.Parse(source.Black);
			}
			if (source.GrayScale != null) {
				m_GrayScale.Parse(source.GrayScale);
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets or sets a <code>ScanTypeCreditSetting</code> object for the full color scan.
		/// </summary>
		public ScanTypeCreditSetting FullColor {
			set {
				m_FullColor = value;
			}
			get {
				return m_FullColor;
			}
		}

		/// <summary>
		/// Gets or sets a <code>ScanTypeCreditSetting</code> object for the monotone scan.
		/// </summary>
		public ScanTypeCreditSetting Black {
			set {
				m_Black = value;
			}
			get {
				return m_Black;
			}
		}

		/// <summary>
		/// Gets or sets a <code>ScanTypeCreditSetting</code> object for the grayscale scan.
		/// </summary>
		public ScanTypeCreditSetting GrayScale {
			set {
				m_GrayScale = value;
			}
			get {
				return m_GrayScale;
			}
		}
		#endregion
	}
}
