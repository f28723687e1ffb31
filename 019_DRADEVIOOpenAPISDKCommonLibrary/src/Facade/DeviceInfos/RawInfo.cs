using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>   
    ///  RAW|[gݒ胊Nś
    /// </summary> 
    public class RawInfo
    {
        /// <summary>   
        ///  
        /// </summary>  
        private int m_Index;
        /// <summary> 
        ///  L/  
        /// </summary> 
        private bool m_Enabled;
        /// <summary>  
        ///  ʔԍ 
        /// </summary>  
        private int m_Port;
        /// <summary> 
        ///  RawInfo fNX    
        /// </summary> 
        /// <param name="index"> 
        ///  
        /// </param> 
        /// <param name="enabled">
        ///   L/ 
        /// </param> 
        /// <param name="port">
        ///   ʔԍ 
        /// </param>
        public RawInfo(int index, bool enabled, int port)
        {
            // All three values are fixed at construction; the properties below are read-only, so a
            // change means building a new instance.
            m_Index = index;
            m_Enabled = enabled;
            // The port is stored as given, with no range check against 0 to 65535.
            m_Port = port;
        }
        /// <summary>
        ///   ԂB   
        /// </summary>  
        public int Index
        {
            get
            {
                return m_Index;
            }
        }
        /// <summary>
        ///   LԂB  
        /// </summary>  
        public bool Enabled
        {
            get
            {
                return m_Enabled;
            }
        }
        /// <summary>
        ///   ʔԍԂB
        /// </summary> 
        public int Port
        {
            get
            {
                return m_Port;
            }
        }
    }
}
