using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LimitationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// ボックス上限設定 (the user box limit of ServerDownCounterLimitationSettingInfo): on or off and
    /// the limit, sent as the protocol's BoxLimitation (the flag through OAPConvert.ONOFF, the
    /// limit only while it is on, as ServerDownCounterLimitationSettingInfo reads it back).
    /// </summary>
    public class BoxLimitInfo : LimitationInfo
    {
        /// <summary>
        /// <see cref="BoxLimitation"/>に変換します。
        /// </summary>
        public BoxLimitation ToLimitation()
        {
            BoxLimitation temp = new BoxLimitation();
            temp.Entry = OAPConvert.ONOFF(this.Enabled);
            if (this.Enabled)
            {
                temp.Limit = this.Rental.ToString();
            }
            return temp;
        }
    }
}
