/*
 * Builds the native chain policy parameters with SSL extra data. The constructor copies the
 * callback data into newly allocated unmanaged memory, and DisposeMembers frees it, so
 * DisposeMembers is called once after the native call.
 */
using System;
using System.Runtime.InteropServices;

namespace PelsaLio.InetSuite.CryptApi
{
    /// <summary>
    /// The CERT_CHAIN_POLICY_PARA structure; the extra SSL policy data is copied into unmanaged
    /// memory that DisposeMembers frees. (wincrypt.h)
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CERT_CHAIN_POLICY_PARA
    {
        public int cbSize;
        public int dwFlags;
        public IntPtr pvExtraPolicyPara;

        public CERT_CHAIN_POLICY_PARA(int flags, HTTPSPolicyCallbackData extraPolicy)
        {
            // The native API reads cbSize to learn how large the caller's struct is.
            cbSize = Marshal.SizeOf(typeof(CERT_CHAIN_POLICY_PARA));
            dwFlags = flags;
            pvExtraPolicyPara = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(HTTPSPolicyCallbackData)));
            // false, because a fresh block holds no old structure to destroy.
            Marshal.StructureToPtr(extraPolicy, pvExtraPolicyPara, false);
        }

        public void DisposeMembers()
        {
            if (pvExtraPolicyPara != IntPtr.Zero)
            {
                Marshal.DestroyStructure(pvExtraPolicyPara, typeof(HTTPSPolicyCallbackData));
                Marshal.FreeHGlobal(pvExtraPolicyPara);
                // Zeroing makes a second call a no-op, but copies of this struct still hold the
                // freed pointer.
                pvExtraPolicyPara = IntPtr.Zero;
            }
        }
    }
}
