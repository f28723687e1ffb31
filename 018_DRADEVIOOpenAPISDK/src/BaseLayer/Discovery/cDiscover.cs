using DRADEVIO.OpenAPISDK.BaseLayer.Discovery;

namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
    /// <summary>
    /// Handles Hello mesages which are sent when a device appears on the network.
    /// This called is notified only when a hello messages is received.
    /// </summary>
    /// <param name="sender">The object doing the notification</param>
    /// <param name="e">The arguments available to the handler</param>
    /// <returns>An integer indicating the status of the callback</returns>
    public delegate int ADVERTISE_CALLBACK(object sender, cEventArgs_Advertise e);

    /// <summary>
    /// Handles Bye Bye mesages which are sent when a device leaves the network.
    /// This called is notified only when a bye messages is received.
    /// </summary>
    /// <param name="sender">The object doing the notification</param>
    /// <param name="e">The arguments available to the handler</param>
    /// <returns>An integer indicating the status of the callback</returns>
    public delegate int BYEBYE_CALLBACK(object sender, cEventArgs_ByeBye e);

    /// <summary>
    /// Handles search results notifying that a device responds.
    /// </summary>
    /// <param name="sender">The object doing the notification</param>
    /// <param name="e">The arguments available to the handler</param>
    /// <returns>An integer indicating the status of the callback</returns>
    public delegate int SEARCH_CALLBACK(object sender, cEventArgs_Search e);
}
