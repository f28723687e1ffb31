/*
 * Scan capability summary: colour and ADF flags that start false and can be set, plus reading-size
 * and function details held in nested objects. The nested objects are created in the constructor
 * and have no setters. Callers therefore change them in place and never receive null from
 * ReadingSize or Function.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class ScanInfo
    {
        private bool m_IsColor;
        private bool m_IsAdf;
        private ScanReadingSizeInfo m_ReadingSize;
        private ScanFunctionInfo m_Function;

        public ScanInfo()
        {
            this.m_IsColor = false;
            this.m_IsAdf = false;
            this.m_ReadingSize = new ScanReadingSizeInfo();
            this.m_Function = new ScanFunctionInfo();
        }

        public bool IsColor
        {
            get
            {
                return this.m_IsColor;
            }
            set
            {
                this.m_IsColor = value;
            }
        }

        public bool IsAdf
        {
            get
            {
                return this.m_IsAdf;
            }
            set
            {
                this.m_IsAdf = value;
            }
        }

        public ScanReadingSizeInfo ReadingSize
        {
            get
            {
                return this.m_ReadingSize;
            }
        }

        public ScanFunctionInfo Function
        {
            get
            {
                return this.m_Function;
            }
        }
    }
}
