/*
 * Wraps the clustering service contract in a WCF client whose binding and address are built in
 * code rather than taken from configuration. Each operation comes as a blocking method and a
 * Task-returning method, and both forward the request to the ClientBase channel, so errors and
 * timeouts from that channel reach the caller unchanged. The three AssignJob operations share one
 * request type and one response type and differ only in the operation called on the node.
 */
namespace Norrator.Settings.WS_Clustering
{
    /// <summary>
    /// Client of a cluster node's clustering service (IService, basic HTTP binding). The
    /// constructor takes an endpoint name and the service address.
    /// </summary>
    public partial class ServiceClient : System.ServiceModel.ClientBase<IService>, IService
    {
        /// <summary>
        /// Each client gets a new BasicHttpBinding with default settings, and the endpoint name
        /// only becomes that binding's Name. remoteAddress must be a valid absolute URI, or the
        /// EndpointAddress constructor throws.
        /// </summary>
        public ServiceClient(string endpointConfigurationName, string remoteAddress)
            : base(new System.ServiceModel.BasicHttpBinding { Name = endpointConfigurationName }, new System.ServiceModel.EndpointAddress(remoteAddress))
        {
        }

        /// <summary>
        /// Each method passes its request straight to Channel, making one round trip to the remote
        /// node per call.
        /// </summary>
        public string Ping() { return Channel.Ping(); }
        public System.Threading.Tasks.Task<string> PingAsync() { return Channel.PingAsync(); }
        public GetWorkload_Response GetWorkload(GetWorkload_Request request) { return Channel.GetWorkload(request); }
        public System.Threading.Tasks.Task<GetWorkload_Response> GetWorkloadAsync(GetWorkload_Request request) { return Channel.GetWorkloadAsync(request); }
        public AssignJob_Response AssignJob_GetSettings(AssignJob_Request request) { return Channel.AssignJob_GetSettings(request); }
        public System.Threading.Tasks.Task<AssignJob_Response> AssignJob_GetSettingsAsync(AssignJob_Request request) { return Channel.AssignJob_GetSettingsAsync(request); }
        public AssignJob_Response AssignJob_GetDocument(AssignJob_Request request) { return Channel.AssignJob_GetDocument(request); }
        public System.Threading.Tasks.Task<AssignJob_Response> AssignJob_GetDocumentAsync(AssignJob_Request request) { return Channel.AssignJob_GetDocumentAsync(request); }
        public AssignJob_Response AssignJob_GetVariableFile(AssignJob_Request request) { return Channel.AssignJob_GetVariableFile(request); }
        public System.Threading.Tasks.Task<AssignJob_Response> AssignJob_GetVariableFileAsync(AssignJob_Request request) { return Channel.AssignJob_GetVariableFileAsync(request); }
    }

    public partial class GetWorkload_Request
    {
        /// <summary>
        /// The workload query's argument.
        /// </summary>
        public int Parameter { get; set; }
    }

    public partial class GetWorkload_Response
    {
        /// <summary>
        /// The node's load; Int32.MaxValue marks a locked node.
        /// </summary>
        public int Percentage { get; set; }
    }
}
