/// <summary>
/// Internal contracts for obtaining a connection handler, querying or closing it, and signalling
/// exit.
/// </summary>
internal interface IStatusReporter
{
    IConnectionHandler GetReport();
}

internal interface IExitNotifier
{
    void NotifyExit();
}

internal interface IConnectionHandler
{
    bool IsActive();
    object GetState();
    void Close();
}
