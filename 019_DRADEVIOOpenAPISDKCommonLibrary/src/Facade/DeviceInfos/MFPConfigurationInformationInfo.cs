/*
 * Holds three pieces of device configuration data and exposes each through a read-write property:
 * version information as a collection, controller information and enhanced-font information. The
 * parameterless constructor starts every part as a new empty object. The other constructor and the
 * setters store the references they are given, so callers share those objects and a null passed in
 * stays null.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos {
    /// <summary>
    /// MFP構成情報
    /// </summary>
    public class MFPConfigurationInformationInfo {
        /// <summary>
        /// アプリケーションバージョン情報
        /// </summary>
        private ApplicationVersionInformationInfoCollection m_ApplicationVersionInformation;
        /// <summary>
        /// 制御基板情報
        /// </summary>
        private ApplicationControllerInformationInfo m_ApplicationControllerInformation;
        /// <summary>
        /// 拡張フォント情報
        /// </summary>
        private ApplicationEnhancedFontInformationInfo m_ApplicationEnhancedFontInformation;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MFPConfigurationInformationInfo() {
            // Creating the parts up front lets a caller read and fill them through the getters of
            // a default-built instance without null checks.
            m_ApplicationVersionInformation = new ApplicationVersionInformationInfoCollection();
            m_ApplicationControllerInformation = new ApplicationControllerInformationInfo();
            m_ApplicationEnhancedFontInformation = new ApplicationEnhancedFontInformationInfo();

        }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="versioninformation">アプリケーションバージョン情報</param>
        /// <param name="controllerinformation">制御基板情報</param>
        /// <param name="enhancedfontinformation">拡張フォント情報</param>
        public MFPConfigurationInformationInfo(
            ApplicationVersionInformationInfoCollection versioninformation,
            ApplicationControllerInformationInfo controllerinformation,
            ApplicationEnhancedFontInformationInfo enhancedfontinformation) {

            // References are kept as given, with no copy or null check, so a later change to a
            // passed object shows through this instance.
            m_ApplicationVersionInformation = versioninformation;
            m_ApplicationControllerInformation = controllerinformation;
            m_ApplicationEnhancedFontInformation = enhancedfontinformation;
        }



        /// <summary>
        /// アプリケーションバージョン情報
        /// </summary>
        public ApplicationVersionInformationInfoCollection ApplicationVersionInformation {
            // Setting replaces the whole object, so a reference a caller got earlier from the
            // getter no longer reflects this instance.
            set { m_ApplicationVersionInformation = value; }
            get { return m_ApplicationVersionInformation; }
        }

        /// <summary>
        /// 制御基板情報
        /// </summary>
        public ApplicationControllerInformationInfo ApplicationControllerInformation {
            set { m_ApplicationControllerInformation = value; }
            get { return m_ApplicationControllerInformation; }
        }

        /// <summary>
        /// 拡張フォント情報
        /// </summary>
        public ApplicationEnhancedFontInformationInfo ApplicationEnhancedFontInformation {
            set { m_ApplicationEnhancedFontInformation = value; }
            get { return m_ApplicationEnhancedFontInformation; }
        }

    }
}
