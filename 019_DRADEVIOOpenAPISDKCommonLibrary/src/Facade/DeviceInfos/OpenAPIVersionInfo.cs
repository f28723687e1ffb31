namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// OpenAPI version data class.
	/// </summary>
	public class OpenAPIVersionInfo
	{
		private int m_Major;
		private int m_Minor;
		
		/// <summary>
		/// Initializes a new instance of the OpenAPIVersionInfo class.
		/// </summary>
		public OpenAPIVersionInfo()
		{
			// A new instance starts at major 101, minor 0 until the caller sets values.
			this.m_Major = 101;
			this.m_Minor = 0; 
		}
		/// <summary>
		/// Set and get the major number.
		/// </summary>
		/// <value>An int value.</value>
		public int Major
		{
			get{return this.m_Major;}
			set{this.m_Major = value;}
		}
		/// <summary>
		/// Set and get the minor number.
		/// </summary>
		/// <value>An int value.</value>
		public int Minor
		{
			get{return this.m_Minor;}
			set{this.m_Minor = value;}
		}
	}
}
