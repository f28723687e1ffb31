namespace Norrator.Settings.Clients
{
    /// <summary>
    /// The kind of client device; stored as its integer value. All lists every type.
    /// </summary>
    public enum ClientType
    {
        All = -1,
        Undefined = 0,
        PCClient,
        PCClientPro,
        PrinterClient,
        DradeVio,
        OlivettiOpenAPI,
        Develop,
        Olivetti,
        Solvimex,
        Ricoh,
        Samsung,
        Sharp,
        Xerox,
        Lexmark,
        Jalrovik
    }

    /// <summary>
    /// Statistics kinds recorded per client; stored by name.
    /// </summary>
    public enum ClientStats
    {
        All
    }
}
