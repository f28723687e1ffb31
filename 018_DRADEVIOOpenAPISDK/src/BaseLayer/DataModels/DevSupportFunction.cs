/*
 * Holds one device capability entry as two integers, a function code and an enable value, read and
 * written through plain properties with no validation and zero as the only default.
 */
namespace DRADEVIO.OpenAPISDK.BaseLayer.DataModels
{
    class DevSupportFunction
    {
        private int m_FunctionName;
        private int m_Enable;

        public DevSupportFunction()
        {
        }


        public int Enable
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

       

        public int FunctionName
        {
            get
            {
                return m_FunctionName;
            }
            set
            {
                m_FunctionName = value;
            }
        }
    }
}
