/*
 * Holds the input devices that the Browser feature targets. The parameterless constructor starts
 * with an empty collection, while the other constructor and the setter store whatever reference is
 * given, null included, so BrowserInputDevices is only sure to be non-null after default
 * construction.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// 入力概要情報クラス。
    /// 入力情報で得られる入力概要情報を保持するクラスです。
    /// </summary>
    public class InputInfo
    {

        private InputDeviceInfoCollection m_BrowserInputDevices;

        /// <summary>
        /// Browser機能の対象となっている入力デバイスの情報を保持する。
        /// </summary>
        public InputDeviceInfoCollection BrowserInputDevices
        {
            get { return m_BrowserInputDevices; }
            set { m_BrowserInputDevices = value; }
        }


        public InputInfo()
        {
            m_BrowserInputDevices = new InputDeviceInfoCollection();
        }

        public InputInfo(InputDeviceInfoCollection browserinputdevices)
        {
            m_BrowserInputDevices = browserinputdevices;
        }

    }
}
