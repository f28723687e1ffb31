/*
 * Stores one Enable string for the screen saver; it starts null and is kept unchecked, so any text
 * is accepted.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScreenSaverSettingNS
{
    public class ScreenSaverSetting
    {
        private string m_Enable;

        public ScreenSaverSetting()
        {
        }

        public string Enable
        {
            get
            {
                return m_Enable;
            }
            set
            {
                m_Enable = value;
            }
        }
    }
}
