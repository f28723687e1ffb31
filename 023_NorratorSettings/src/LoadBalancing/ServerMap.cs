using System;
using System.Collections.Generic;

namespace Norrator.Settings.LoadBalancing
{
    /// <summary>
    /// The load-balancing map: the balancer's address and the modules and clusters behind it.
    /// Modules and clusters are stored serialized in one row.
    /// </summary>
    [Serializable]
    public class ServerMap
    {
        public int Id = 1;
        public bool Active;
        public string Ip = string.Empty;
        public int Port;
        public List<ServerModule> Modules = new List<ServerModule>();
        public List<ServerCluster> Clusters = new List<ServerCluster>();
    }

    [Serializable]
    public class ServerModule
    {
        public string Name = string.Empty;
        public string Ip = string.Empty;
        public int Port;
        public bool Active;
        public bool Alive;
    }

    [Serializable]
    public class ServerCluster
    {
        public string Name = string.Empty;
        public List<ServerModule> Modules = new List<ServerModule>();
    }
}
