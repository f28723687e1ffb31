/*
 * Holds two application information collections, the registered ones and the special ones, each
 * exposed as a read/write property.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
	/// <summary>
	/// アプリケーション情報クラス
	/// </summary>
	public class GetApplicationInfo
	{
		/// <summary>
		/// アプリケーション登録情報
		/// </summary>
		private ApplicationInfoCollection m_ApplicationRegistrationInfos;
		/// <summary>
		/// 特別なアプリケーション情報
		/// </summary>
		private SpecialApplicationInfoCollection m_SpecialApplicationInfos;
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public GetApplicationInfo()
		{
			// Both collections start empty, so a new instance returns non-null from each getter
			// until a setter assigns another value.
			m_ApplicationRegistrationInfos = new ApplicationInfoCollection();
			m_SpecialApplicationInfos = new SpecialApplicationInfoCollection();
		}

		/// <summary>
		/// アプリケーション登録情報
		/// </summary>
		public ApplicationInfoCollection ApplicationInfos
		{
			get { return m_ApplicationRegistrationInfos; }
			set { m_ApplicationRegistrationInfos = value; }
		}

		/// <summary>
		/// 特別なアプリケーション情報
		/// </summary>
		public SpecialApplicationInfoCollection SpecialApplicationInfos
		{
			get { return m_SpecialApplicationInfos; }
			set { m_SpecialApplicationInfos = value; }
		}
	}
}
