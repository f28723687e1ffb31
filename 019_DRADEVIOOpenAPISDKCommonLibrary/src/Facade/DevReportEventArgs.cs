/*
 * Carries the sender details of a device notification callback. The IP address, MAC address and
 * function version are fixed in the constructor and exposed read-only, so handlers see exactly
 * what the raising code passed. The class is abstract, so only derived event types are created.
 */
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// 通知コールバックイベントデータ	
    /// </summary>	
    public abstract class DevReportEventArgs : EventArgs
    {
        //private members
        private string m_IPAddress;
        private string m_MacAddress;
        private FunctionVersion m_FunctionVersion;

        public DevReportEventArgs(string ipAddress, string macAddress, 
            FunctionVersion functionVersion)
        {
            m_IPAddress = ipAddress;
            m_MacAddress = macAddress;
            m_FunctionVersion = functionVersion;
        }

        public string IPAddress
        {
            get { return m_IPAddress;}
        }
        public string MacAddress
        {
            get { return m_MacAddress;}
        }
        public FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
        }
    }
}
