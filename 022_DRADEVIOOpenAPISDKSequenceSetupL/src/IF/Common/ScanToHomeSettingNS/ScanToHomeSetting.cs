/*
 * Wraps one Enable string; Clone copies it, and Equals matches null only to null and otherwise
 * compares ordinally and case-sensitively.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanToHomeSettingNS
{

    public class ScanToHomeSetting
    {
        private string m_Enable;
        public ScanToHomeSetting()
        {
        }
        public ScanToHomeSetting Clone()
        {
            ScanToHomeSetting clone = new ScanToHomeSetting();
            clone.Enable = this.m_Enable;
            return clone;
        }
        public bool Equals(ScanToHomeSetting obj)
        {
            if (obj != null)
            {
                if (this.m_Enable == null && obj.Enable != null || this.m_Enable != null && obj.Enable == null)
                {
                    return false;
                }
                else if (this.m_Enable != null)
                {
                    // The comparison is ordinal and case-sensitive, so "On" and "on" differ.
                    if (!obj.Enable.Equals(this.m_Enable))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
        public string Enable
        {
            get
            {
                return this.m_Enable;
            }
            set
            {
                this.m_Enable = value;
            }
        }
    }
}
