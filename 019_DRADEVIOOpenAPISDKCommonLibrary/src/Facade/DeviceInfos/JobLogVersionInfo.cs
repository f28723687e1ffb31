/*
 * Mutable major and minor version pair for job logs that starts at 1.0. Both parts can be set
 * freely with no range check, so negative values are also accepted.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class JobLogVersionInfo
    {
        private int m_Major;
        private int m_Minor;

        public JobLogVersionInfo()
        {
            this.m_Major = 1;
            this.m_Minor = 0;
        }

        public int Major
        {
            get
            {
                return this.m_Major;
            }
            set
            {
                this.m_Major = value;
            }
        }

        public int Minor
        {
            get
            {
                return this.m_Minor;
            }
            set
            {
                this.m_Minor = value;
            }
        }
    }
}
