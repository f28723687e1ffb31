/*
 * Holds the Fiery setting read from the device's application controller information. A new
 * instance reports FierySettingType.Valid until a caller overwrites it through the read-write
 * property.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// ApplicationControllerInformationCapabilityに対応。
    /// アプリケーションのコントローラ情報でえられる情報を格納するクラス。
    /// </summary>
    public class ApplicationControllerInformationInfo
    {
        private FierySettingType m_FierySetting;

        /// <summary>
        /// FierySetting情報を保持する。
        /// </summary>
        public FierySettingType FierySetting
        {
            get { return m_FierySetting; }
            set { m_FierySetting = value; }
        }

        public ApplicationControllerInformationInfo()
        {
            m_FierySetting = FierySettingType.Valid;
        }
    }
}
