/*
 * Immutable description of one input device of the print service, pairing its InputDeviceType with
 * whether it is enabled. The constructor takes the enabled flag first and the type second, the
 * reverse of the property order, so arguments must be passed in that order.
 */
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
        /// <summary>
        /// プリントサービスが持つ各入力デバイスの情報を格納するクラス
        /// </summary>
        public class InputDeviceInfo
        {
        #region Member
        private InputDeviceType m_Type;
        private bool m_Enabled;
        #endregion

            #region Constructor
            /// <summary>
            /// Constructor
            /// </summary>
            public InputDeviceInfo(bool enabled,InputDeviceType inputDeviceType )
            {
                m_Enabled = enabled;
                m_Type = inputDeviceType;
            }
            #endregion
            #region Method
            public InputDeviceType Type
            {
                get { return m_Type; }
            }
            public bool Enabled
            {
                get { return m_Enabled; }
            }
            #endregion
        }
}
