namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos {
	/// <summary>
	/// プロトコル情報
	/// </summary>
	public class PrintProtocolInfo {
		/// <summary>
		/// RAWプロトコル情報
		/// </summary>
		private RawInfoCollection m_Raws;
		/// <summary>
		/// LPRプロトコル情報
		/// </summary>
		private LprInfo m_Lpr;
		/// <summary>
		/// IPPプロトコル情報
		/// </summary>
		private IppInfo m_Ipp;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public PrintProtocolInfo() {
			// Raws cannot be replaced, while Lpr and Ipp can be replaced and even set to null.
			m_Raws = new RawInfoCollection();
			m_Lpr = new LprInfo();
			m_Ipp = new IppInfo();
		}

		/// <summary>
		/// RAWプロトコル
		/// </summary>
		public RawInfoCollection Raws {
			get {
				return m_Raws;
			}
		}

		/// <summary>
		/// LPRプロトコル情報
		/// </summary>
		public LprInfo Lpr {
			get {
				return m_Lpr;
			}
			set {
				m_Lpr = value;
			}
		}

		/// <summary>
		/// IPPプロトコル情報
		/// </summary>
		public IppInfo Ipp {
			get {
				return m_Ipp;
			}
			set {
				m_Ipp = value;
			}
		}
	}//PrintProtocolInfo
}
