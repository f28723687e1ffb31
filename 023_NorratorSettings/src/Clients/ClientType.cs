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
        Jalrovik,
        // the client kinds 011's licence checks and capture module ids name, which the list above lacks
        OpenAPIWeb,
        UPnPClient,
        Canon,
        OKI,
        OKIEWB,
        Plustek,
        HP,
        Mobile,
        // the client kinds 011's OpenAPI device settings pick a solution key file for
        NORRATOR_MN_WEB,
        NORRATOR_INDEX
    }

    /// <summary>
    /// Statistics kinds recorded per client; stored by name.
    /// </summary>
    public enum ClientStats
    {
        All
    }
}
