using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("Norrator V4")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Norrator Applications B.V.")]
[assembly: AssemblyProduct("Norrator V4")]
[assembly: AssemblyCopyright("Copyright 2010-2017 (c) Norrator Applications B.V.")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

[assembly: ComVisible(false)]

[assembly: AssemblyVersion("4.0.0.0")]
[assembly: AssemblyFileVersion("4.7.0.0")]

namespace Norrator.SDK.Modules
{
    public class AssemblyInfo
    {
        public const string ApplicationTitle = "Norrator V4";
        public const string ApplicationDescription = "";
        public const string ApplicationConfiguration = "";
        public const string ApplicationVersion = "4.0.0.0";
        public const string ApplicationFileVersion = "4.7.0.0";
        public const string Company = "Norrator Applications B.V.";
        public const string Product = "Norrator V4";
        public const string Copyright = "Copyright 2010-2017 (c) Norrator Applications B.V.";
        public const string Trademark = "";
        public const string Culture = "";
    }
}
