/*
 * Carries connection settings for device contents, namely a port, an SSL flag and a timeout, and
 * adds typed XML round-tripping on top of the base data-model class.
 */
using CM = DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceContentsNS
{
    public class DeviceContentsSetting : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        private int m_PortNo;
        private bool m_UseSsl;
        private int m_Timeout;

        /// <summary>
        /// Leaves PortNo and Timeout at 0 and UseSsl false, unlike the two-argument constructor,
        /// which sets the port to 80.
        /// </summary>
        public DeviceContentsSetting()
        {
        }

        /// <summary>
        /// DeviceContentsの設定情報
        /// </summary>
        /// <param name="portNo"></param>
        /// <param name="useSsl"></param>
        /// <param name="timeout"></param>
        public DeviceContentsSetting(int portNo, bool useSsl, int timeout)
        {
            // Both the three-argument and the two-argument constructors end here; the two-argument
            // one passes 80 as the port.
            this.m_PortNo = portNo;
            this.m_UseSsl = useSsl;
            this.m_Timeout = timeout;
        }

        /// DeviceContentsの設定情報
        /// <remarks>デフォルト用途のコンストラクタ</remarks>
        /// <param name="useSsl"></param>
        /// <param name="timeout"></param>
        public DeviceContentsSetting(bool useSsl, int timeout)
            : this(80, useSsl, timeout)
        {
        }

        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Casts the base result to this type, so if the base returns an object of another type the
        /// cast throws InvalidCastException.
        /// </summary>
        public DeviceContentsSetting XmlDeserialize(string s)
        {
            return (DeviceContentsSetting)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Rebuilds through the three-argument constructor, which copies the value-type fields, so
        /// the copy shares nothing with this instance.
        /// </summary>
        public DeviceContentsSetting Clone()
        {
            return new DeviceContentsSetting(this.PortNo, this.UseSsl, this.Timeout);
        }

        public int PortNo
        {
            get { return this.m_PortNo; }
            set { this.m_PortNo = value; }
        }

        public bool UseSsl
        {
            get { return this.m_UseSsl; }
            set { this.m_UseSsl = value; }
        }

        public int Timeout
        {
            get { return this.m_Timeout; }
            set { this.m_Timeout = value; }
        }
    }
}
