using System;

namespace Norrator.License
{
    /// <summary>
    /// A licensed front connector. Nothing reads its contents yet.
    /// </summary>
    [Serializable()]
    public class FrontConnector
    {
    }
}
