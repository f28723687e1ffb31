using System;

namespace Norrator.License
{
    /// <summary>
    /// The subscription volume parameters, stored beside the licence. Nothing reads its contents yet.
    /// </summary>
    [Serializable()]
    public class Volume
    {
    }
}
