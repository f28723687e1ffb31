/*
 * Stores the heartbeat on/off flag and interval as typed values, and converts them to and from the
 * interface-layer HeartBeatSetting, where both are strings.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class HeartBeatSetting
    {
        bool   m_Enabled;
        int    m_Interval;

        public HeartBeatSetting()
        {
            m_Enabled = false;
            // These defaults hold until Parse or the setters overwrite them; a new instance
            // serializes with Interval "10".
            m_Interval = 10;

        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.HeartBeatSetting ToHeartBeatSettings()
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.HeartBeatSetting ret = 
                new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.HeartBeatSetting();
            ret.Enable = OAPConvert.OFFON(this.m_Enabled);
            ret.Interval = this.m_Interval.ToString();
            return ret;
        }

        public void Parse(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.HeartBeatSetting source)
        {
            if (source == null)
            {     
                throw new SDKLibraryArgumentNullException("source");
            }
            // Missing elements keep the current value, so a source carrying only Enable leaves the
            // interval as it was.
            if(source.Enable != null){
                this.m_Enabled = OAPConvert.OFFON(source.Enable);
            }
            if (source.Interval != null) {
                // Non-numeric interval text makes int.Parse throw FormatException after Enabled
                // has already been updated.
                this.m_Interval = int.Parse(source.Interval);
            }
        }

        public bool Enabled
        { 
            get{ return this.m_Enabled; }
            set{ this.m_Enabled = value; }
        }

        public int Interval
        {
            get{ return this.m_Interval; }
            set{ this.m_Interval = value; }
        }
    }
}
