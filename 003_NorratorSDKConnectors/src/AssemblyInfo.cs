using System.Runtime.CompilerServices;

namespace Norrator.SDK.Connectors
{
  public class AssemblyInfo
  {
    public const string Company = "Norrator Applications B.V.";
    public const string Copyright = "Copyright 2010-2017 (c) Norrator Applications B.V.";
    public const string Product = "Norrator V4";

    public const string Trademark = "";
    public const string Culture = "";
  }
}
