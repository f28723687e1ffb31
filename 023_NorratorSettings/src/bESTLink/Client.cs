namespace Norrator.Settings.bESTLink
{
    /// <summary>
    /// The server's bEST link client (ServerSettings.bESTLinkClient); no member is used yet.
    /// The connection itself is 001's DradeVio.MIVIREN.bESTLink.Client.bESTLinkClient.
    /// </summary>
    public class Client
    {
    }
}
