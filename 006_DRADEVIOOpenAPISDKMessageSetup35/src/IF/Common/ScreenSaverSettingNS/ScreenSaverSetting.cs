/*
 * Wraps a single Enable string with a copy method and a value comparison in which two nulls count
 * as equal and a null never equals a non-null string.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.ScreenSaverSettingNS
{
    public class ScreenSaverSetting
    {
        private string m_Enable;

        public ScreenSaverSetting()
        {
        }

        public ScreenSaverSetting Clone()
        {
            ScreenSaverSetting target = new ScreenSaverSetting();
            target.Enable = m_Enable;
            return target;
        }

        public bool Equals(ScreenSaverSetting obj)
        {
            if (obj != null)
            {
                if (m_Enable == null && obj.Enable != null || m_Enable != null && obj.Enable == null)
                {
                    return false;
                }
                // string.Equals is ordinal, so values that differ only in case, such as "true" and
                // "True", compare unequal.
                if (m_Enable != null && obj.Enable != null && !obj.Enable.Equals(m_Enable))
                {
                    return false;
                }
                return true;
            }
            return false;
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
