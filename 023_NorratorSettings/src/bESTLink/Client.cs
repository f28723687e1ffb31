namespace Norrator.Settings.bESTLink
{
    /// <summary>
    /// The server's bEST link client (ServerSettings.bESTLinkClient): 001's bESTLinkClient, pointed at the
    /// address, port and security token kept in the registry options.
    /// </summary>
    public class Client : DradeVio.MIVIREN.bESTLink.Client.bESTLinkClient
    {
        public Client()
            : base(Register.Settings.bESTLinkAddress, Register.Settings.bESTLinkPort)
        {
            SecurityToken = Register.Settings.bESTLinkSecurityToken;
        }
    }
}
