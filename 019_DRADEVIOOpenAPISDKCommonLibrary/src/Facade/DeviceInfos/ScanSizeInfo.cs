namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// Represents the information about scan size.
	/// </summary>
	public class ScanSizeInfo
	{
        private ScanSizeSupportable m_ScanSize;
		private ScanPhotoSizeSupportable m_PhoteSize;
		private ScanCustomSizeSupportable m_CustomSize;
		private ScanStandardSizeSupportable m_StandardSize;

		/// <summary>
		/// All four size groups are created here and have no setters, so each ScanSizeInfo keeps
		/// the same four objects for its whole life.
		/// </summary>
		public ScanSizeInfo()
		{
            m_ScanSize = new ScanSizeSupportable();
			m_StandardSize = new ScanStandardSizeSupportable();
			m_PhoteSize = new ScanPhotoSizeSupportable();
			m_CustomSize = new ScanCustomSizeSupportable();
		}

        public ScanSizeSupportable ScanSize
        {
            get { return m_ScanSize; }
        }
		public ScanStandardSizeSupportable StandardSize
		{
			get{return m_StandardSize;}
		}
		/// <summary>
		/// Represents the Photo Size.
		/// </summary>
		public ScanPhotoSizeSupportable PhoteSize
		{
			get{return m_PhoteSize;}
		}
		/// <summary>
		/// Represents the Custom Size.
		/// </summary>
		public ScanCustomSizeSupportable CustomSize
		{
			get{return m_CustomSize;}
		}
	}
}
