namespace PelsaLio.InetSuite.Sspi
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Status codes of the library's own SSPI checks, next to the SSPI codes they stand beside.
	/// </summary>
	internal enum SspiStatusCode
	{
		SEC_E_OK = 0,
		SEC_I_CONTINUE_NEEDED = 0x00090312,
		SSPIPackageNotFound = -100,
		SECBufferWrongException = -101,
		BufferNotEnoughSize = -102
	}

	/// <summary>
	/// The protocols TlsFlags selects; the values are those of TlsFlags.
	/// </summary>
	internal enum SecProtocolFlags
	{
		SSL2 = 1,
		SSL3 = 1 << 1,
		TLS1 = 1 << 2,
		TLS1_1 = 1 << 2
	}

	/// <summary>
	/// SCHANNEL_CRED.grbitEnabledProtocols values (schannel.h).
	/// </summary>
	internal enum SChannelCredProtocols : uint
	{
		SP_PROT_SSL3_SERVER = 0x00000010,
		SP_PROT_SSL3_CLIENT = 0x00000020,
		SP_PROT_TLS1_SERVER = 0x00000040,
		SP_PROT_TLS1_CLIENT = 0x00000080,
		SP_PROT_TLS1_1_SERVER = 0x00000100,
		SP_PROT_TLS1_1_CLIENT = 0x00000200
	}

	internal enum ContextAttribute
	{
		SECPKG_ATTR_REMOTE_CERT_CONTEXT = 0x53
	}

	internal enum SECPKG_ATTR
	{
		SECPKG_ATTR_STREAM_SIZES = 4
	}

	internal enum CertChainPolicy
	{
		CERT_CHAIN_POLICY_SSL = 4
	}

	/// <summary>
	/// The SecPkgInfoW structure EnumerateSecurityPackages returns.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct SecPkgInfo
	{
		public int fCapabilities;
		public short wVersion;
		public short wRPCID;
		public int cbMaxToken;
		[MarshalAs(UnmanagedType.LPWStr)]
		public string Name;
		[MarshalAs(UnmanagedType.LPWStr)]
		public string Comment;
	}
}
