/*
 * Stores the ReceiveStateObject given at construction and exposes it read-only through Setting, as
 * a Discoverer subclass that also implements IDiscoverer.
 */
using System.Net.Sockets;
using Lextm.SharpSnmpLib;
using Lextm.SharpSnmpLib.Messaging;

namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
    internal class IpV4Discoverer : Discoverer, IDiscoverer
    {
        /// <summary>
        /// IPv4探索用付加情報
        /// </summary>
		private ReceiveStateObject _setting = null;


        /// <summary>
		/// IPv4探索クラス初期化
		/// </summary>
		/// <param name="setting"></param>
		public IpV4Discoverer(ReceiveStateObject setting)
		{
			this._setting = setting;
		}

        public ReceiveStateObject Setting
        {
            get { return this._setting; }
        }
    }
}
