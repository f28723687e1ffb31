// Stands in for the printer SDK's message library of function version 3.6 (DRADEVIO.OpenAPISDK.MessageSetup3_6Library), written from
// 022's callers (SequenceSetupLibrary V3_6): only the types and members they use, in the shapes of 4_12.
namespace DRADEVIO.OpenAPISDK.MessageSetup3_6Library
{
    /// <summary>Function version values the sequence compares against.</summary>
    public class FunctionVersion
    {
        /// <summary>
        /// Application types as the device numbers them. AppSymbol is the quick-scan type (2), the
        /// one whose registration carries custom controls (V3_5 compares the same "2").
        /// </summary>
        public enum ApplicationTypeSdk
        {
            AppSymbol = 2
        }
    }
}
