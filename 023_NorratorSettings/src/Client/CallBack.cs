using System.Runtime.InteropServices;

namespace Norrator.Settings.Client
{
    /// <summary>
    /// Status-message callback handed to the native MFP install library.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void CallBack([MarshalAs(UnmanagedType.LPWStr)] string message);
}
