
/*
 * Keeps two fax box switches as booleans and carries them to and from the FaxSetting interface
 * object, whose fields hold them as strings converted by OAPConvert.OFFON. ToFaxSetting() writes a
 * fresh object from the current flags, and ToFaxSetting(source) reads one back, overwriting a flag
 * only when source supplies that field.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class FaxSettingInfo : DeviceSettingInfo
    {
        private bool m_EnablePollingSendBox;
        private bool m_EnableBulletinBoardBox;

        public FaxSettingInfo()
        {
            m_EnablePollingSendBox = false;
            m_EnableBulletinBoardBox = false;
        }

        /// <summary>
        /// Sets both flags directly, while the parameterless constructor starts both at false.
        /// </summary>
        public FaxSettingInfo(bool enablePollingSendBox, bool enableBulletinBoardBox)
        {
            m_EnablePollingSendBox = enablePollingSendBox;
            m_EnableBulletinBoardBox = enableBulletinBoardBox;
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FaxSettingNS.FaxSetting ToFaxSetting()
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FaxSettingNS.FaxSetting faxSetting = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FaxSettingNS.FaxSetting();

            // Both fields are set on every call, whatever the flag values, so the result carries
            // both switches even when they are at their false defaults.
            faxSetting.PollingSendBox = OAPConvert.OFFON(m_EnablePollingSendBox);
            faxSetting.BulletinBoardBox = OAPConvert.OFFON(m_EnableBulletinBoardBox);

            return faxSetting;
        }

        public void ToFaxSetting(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FaxSettingNS.FaxSetting source)
        {
            if (source == null)
            {
                new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            }

            // A null field leaves the current flag untouched, so a partial source merges into
            // existing state rather than resetting it.
            if (source.PollingSendBox != null)
            {
                m_EnablePollingSendBox = OAPConvert.OFFON(source.PollingSendBox);
            }

            if (source.BulletinBoardBox != null)
            {
                m_EnableBulletinBoardBox = OAPConvert.OFFON(source.BulletinBoardBox);
            }
        }

        public bool EnablePollingSendBox { get { return m_EnablePollingSendBox; } set { m_EnablePollingSendBox = value; } }
        public bool EnableBulletinBoardBox { get { return m_EnableBulletinBoardBox; } set { m_EnableBulletinBoardBox = value; } }
    }
}
