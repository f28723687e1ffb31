// The NT (Unicode, secur32.dll) twin of AuthWin9xSspi: same declarations, W entry points.
namespace PelsaLio.InetSuite.Sspi
{
	using System;
	using System.Runtime.InteropServices;
	using System.Security;

	/// <summary>
	/// SuppressUnmanagedCodeSecurity skips the unmanaged-code permission stack walk on each call.
	/// Every import returns the SECURITY_STATUS as an int, which SspiError.CheckSspiError turns
	/// into a next step. SetLastError makes Marshal.GetLastWin32Error report this call's own error.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[ComVisible(false)]
	internal sealed class WinNTSspi
	{
		/// <summary>
		/// The overloads differ only in which pointers are typed IntPtr, so that IntPtr.Zero can
		/// pass a null pointer. This one updates an existing server context with the peer's token.
		/// </summary>
		[DllImport("secur32.dll", SetLastError=true, CharSet=CharSet.Unicode)]
		public static extern int AcceptSecurityContext(
			[In, Out] ref SecurityHandle credentialHandle, 
			[In, Out] ref SecurityHandle context, 
			[In, Out] ref SecBufferDesc inputBuffer, 
			[In] int requirements,
			[In] int targetDataRep,
			[In, Out] ref SecurityHandle newContext,
			[In, Out] ref SecBufferDesc outputBuffer,
			[In, Out] ref int attributes, 
			[In, Out] ref long timestamp);

		/// <summary>
		/// Context and input are both IntPtr, so IntPtr.Zero can stand for either when it is
		/// absent.
		/// </summary>
		[DllImport("secur32.dll", SetLastError=true, CharSet=CharSet.Unicode)]
		public static extern int AcceptSecurityContext(
			[In, Out] ref SecurityHandle credentialHandle, 
			[In] IntPtr context, 
			[In] IntPtr inputBuffer,
			[In] int requirements,
			[In] int targetDataRep,
			[In, Out] ref SecurityHandle newContext,
			[In, Out] ref SecBufferDesc outputBuffer,
			[In, Out] ref int attributes, 
			[In, Out] ref long timestamp);			

		/// <summary>
		/// There is no context yet, but there is an input token: the first server call on the
		/// client's token.
		/// </summary>
		[DllImport("secur32.dll", SetLastError=true, CharSet=CharSet.Unicode)]
		public static extern int AcceptSecurityContext(
			[In, Out] ref SecurityHandle credentialHandle, 
			[In] IntPtr context, 
			[In, Out] ref SecBufferDesc inputBuffer, 
			[In] int requirements,
			[In] int targetDataRep,
			[In, Out] ref SecurityHandle newContext,
			[In, Out] ref SecBufferDesc outputBuffer,
			[In, Out] ref int attributes, 
			[In, Out] ref long timestamp);

		/// <summary>
		/// newContext is IntPtr, so IntPtr.Zero can be passed when the existing context is updated
		/// in place.
		/// </summary>
		[DllImport("secur32.dll", SetLastError=true, CharSet=CharSet.Unicode)]			
		public static extern int AcceptSecurityContext(
			[In, Out] ref SecurityHandle credentialHandle, 
			[In, Out] ref SecurityHandle context, 
			[In] IntPtr inputBuffer, 
			[In] int requirements,
			[In] int targetDataRep,
			[In] IntPtr newContext,
			[In, Out] ref SecBufferDesc outputBuffer,
			[In, Out] ref int attributes, 
			[In, Out] ref long timestamp);

		/// <summary>
		/// The descriptor's buffers live in unmanaged memory from SecBufferDesc, which must stay
		/// allocated until the call returns.
		/// </summary>
		[DllImport("secur32.dll", SetLastError=true, CharSet=CharSet.Unicode)]
		public static extern int ApplyControlToken(
			[In] ref SecurityHandle contextHandle,
			[In,Out] ref SecBufferDesc input );

		/// <summary>
		/// Called when CheckSspiError returns CompleteNeeded, which covers both COMPLETE_NEEDED and
		/// COMPLETE_AND_CONTINUE.
		/// </summary>
		[DllImport("secur32.dll", SetLastError=true, CharSet=CharSet.Unicode)]
		public static extern int CompleteAuthToken(
			[In] ref SecurityHandle contextHandle, 
			[In] ref SecBufferDesc token);

		/// <summary>
		/// Explicit credentials. AuthIdentity gives lengths in characters and the Unicode flag,
		/// which matches this W entry point.
		/// </summary>
		[DllImport("secur32.dll", SetLastError=true, CharSet=CharSet.Unicode)]
		public static extern int AcquireCredentialsHandleW(
			[In] string principal, 
			[In] string moduleName, 
			[In] int usage,
			[In] int logonID,
			[In] ref AuthIdentity authdata, 
			[In] int keyCallback, 
			[In] int keyArgument, 
			[In, Out] ref SecurityHandle handle, 
			[In, Out] ref long timestamp);

		/// <summary>
		/// IntPtr.Zero for the auth data uses the credentials of the current logon.
		/// </summary>
		[DllImport("secur32.dll", SetLastError=true, CharSet=CharSet.Unicode)]
		public static extern int AcquireCredentialsHandleW(
			[In] string principal, 
			[In] string moduleName, 
			[In] int usage,
			[In] int logonID,
			[In] IntPtr nullAuthData,
			[In] int keyCallback, 
			[In] int keyArgument, 
			[In, Out] ref SecurityHandle handle, 
			[In, Out] ref long timestamp);

		/// <summary>
		/// Schannel credentials. paCred must stay allocated until this returns;
		/// SChannelCred.DisposeMembers frees it afterwards.
		/// </summary>
		[DllImport("secur32.dll", SetLastError=true, CharSet=CharSet.Unicode)]
		public static extern int AcquireCredentialsHandleW(
			[In] string principal, 
			[In] string moduleName, 
			[In] int usage,
			[In] int logonID,
			[In, Out] ref SChannelCred authdata, 
			[In] int keyCallback, 
			[In] int keyArgument, 
			[In, Out] ref SecurityHandle handle, 
			[In, Out] ref long timestamp);

		/// <summary>
		/// SEC_E_INCOMPLETE_MESSAGE maps to MoreDataNeeded, so the caller reads more bytes and
		/// retries with the longer input. pfQOP is IntPtr, so zero can be passed.
		/// </summary>
		[DllImport("secur32.dll", SetLastError=true, CharSet=CharSet.Unicode)]
		public static extern int DecryptMessage(
			[In] ref SecurityHandle contextHandle, 
			[In, Out] ref SecBufferDesc message, 
			[In] int messageSeqNo, 
			[In] IntPtr pfQOP);

		/// <summary>
		/// After this call the handle must not be used again. SecurityHandle.Initialize zeroes it
		/// so IsEmpty reports it unused.
		/// </summary>
		[DllImport("secur32.dll", SetLastError=true, CharSet=CharSet.Unicode)]
		public static extern int DeleteSecurityContext(
			[In] ref SecurityHandle handle);

		/// <summary>
		/// The buffers are sized from SecPkgContext_StreamSizes. For example, with cbHeader 5 and
		/// cbTrailer 36, a 100-byte payload needs 141 bytes, and the payload may not exceed
		/// cbMaximumMessage.
		/// </summary>
		[DllImport("secur32.dll", SetLastError=true, CharSet=CharSet.Unicode)]
		public static extern int EncryptMessage(
			[In] ref SecurityHandle contextHandle, 
			[In] int qualityOfProtection, 
			[In, Out] ref SecBufferDesc input, 
			[In] int sequenceNumber);

		/// <summary>
		/// arrayptr points to pkgnum SecPkgInfo structs laid out one after another, read with
		/// Marshal.PtrToStructure; the block is released with FreeContextBuffer.
		/// </summary>
		[DllImport("secur32.dll", SetLastError=true, CharSet=CharSet.Unicode)]
		public static extern int EnumerateSecurityPackagesW(
			out int pkgnum, 
			out IntPtr arrayptr);

		/// <summary>
		/// Only for memory SSPI allocated. Memory from Marshal.AllocHGlobal goes back through
		/// SecBuffer.Dispose or SecBufferDesc.DisposeMembers.
		/// </summary>
		[DllImport("secur32.dll", SetLastError=true, CharSet=CharSet.Unicode)]
		public static extern int FreeContextBuffer(
			[In] IntPtr contextBuffer);

		/// <summary>
		/// Releases a handle from AcquireCredentialsHandleW once no context still needs it.
		/// </summary>
		[DllImport("secur32.dll", SetLastError=true, CharSet=CharSet.Unicode)]
		public static extern int FreeCredentialsHandle(
			[In] ref SecurityHandle handle);

		/// <summary>
		/// Client follow-up call with the server's token. CharSet.Unicode marshals targetName as a
		/// wide string.
		/// </summary>
		[DllImport("secur32.dll", SetLastError=true, CharSet=CharSet.Unicode)]
		public static extern int InitializeSecurityContextW(
			[In, Out] ref SecurityHandle credentialHandle,
			[In, Out] ref SecurityHandle context,
			[In] string targetName,
			[In] int requirements,
			[In] int reservedI,
			[In] int endianness,
			[In, Out] ref SecBufferDesc inputBuffer,
			[In] int reservedII,
			[In, Out] ref SecurityHandle newContext,
			[In, Out] ref SecBufferDesc outputBuffer,
			[In, Out] ref int attributes, 
			[In, Out] ref long timestamp);

		/// <summary>
		/// targetName and input are IntPtr, so either can be passed as IntPtr.Zero.
		/// </summary>
		[DllImport("secur32.dll", SetLastError=true, CharSet=CharSet.Unicode)]			
		public static extern int InitializeSecurityContextW(
			[In, Out] ref SecurityHandle credentialHandle,
			[In, Out] ref SecurityHandle context,
			[In] IntPtr targetName,
			[In] int requirements,
			[In] int reservedI,
			[In] int endianness,
			[In] IntPtr inputBuffer,
			[In] int reservedII,
			[In, Out] ref SecurityHandle newContext,
			[In, Out] ref SecBufferDesc outputBuffer,
			[In, Out] ref int attributes, 
			[In, Out] ref long timestamp);

		/// <summary>
		/// First client call: no context and no input. newContext receives the handle that later
		/// calls pass as context.
		/// </summary>
		[DllImport("secur32.dll", SetLastError=true, CharSet=CharSet.Unicode)]
		public static extern int InitializeSecurityContextW(
			[In, Out] ref SecurityHandle credentialHandle,
			[In] IntPtr context,
			[In] string targetName,
			[In] int requirements,
			[In] int reservedI,
			[In] int endianness,
			[In] IntPtr inputBuffer,
			[In] int reservedII,
			[In, Out] ref SecurityHandle newContext,
			[In, Out] ref SecBufferDesc outputBuffer,
			[In, Out] ref int attributes, 
			[In, Out] ref long timestamp);

		/// <summary>
		/// Receives a pointer; with SECPKG_ATTR_REMOTE_CERT_CONTEXT it is the peer's certificate
		/// context.
		/// </summary>
		[DllImport("secur32.dll", SetLastError=true, CharSet=CharSet.Unicode)]
		public static extern int QueryContextAttributes(
			[In] ref SecurityHandle ContextHandle,
			[In] int ulAttribute,
			[In, Out] ref IntPtr name);

		/// <summary>
		/// Used with SECPKG_ATTR_STREAM_SIZES. The struct holds only ints, so it is blittable and
		/// pinned rather than copied, which lets the written sizes reach the caller despite [In].
		/// </summary>
		[DllImport("secur32.dll", SetLastError=true, CharSet=CharSet.Unicode)]
		public static extern int QueryContextAttributes(
			[In] ref SecurityHandle phContext,
			[In] int attribute,
			[In] ref SecPkgContext_StreamSizes buffer);

		/// <summary>
		/// buffer must point at caller-allocated memory large enough for the requested attribute.
		/// </summary>
		[DllImport("secur32.dll", SetLastError=true, CharSet=CharSet.Unicode)]
		public static extern int QueryCredentialAttributes(
			[In] ref SecurityHandle phContext,
			[In] int attribute,
			[In] IntPtr buffer);

		/// <summary>
		/// Same shape as EncryptMessage, bound to the other export name.
		/// </summary>
		[DllImport("secur32.dll", SetLastError=true, CharSet=CharSet.Unicode)]
		public static extern int SealMessage(
			[In] ref SecurityHandle contextHandle, 
			[In] int qualityOfProtection, 
			[In, Out] ref SecBufferDesc input, 
			[In] int sequenceNumber);
		
		/// <summary>
		/// Same shape as DecryptMessage, bound to the other export name.
		/// </summary>
		[DllImport("secur32.dll", SetLastError=true, CharSet=CharSet.Unicode)]
		public static extern int UnsealMessage(
			[In] ref SecurityHandle contextHandle,
			[In, Out] ref SecBufferDesc message,
			[In] int messageSeqNo,
			[In] IntPtr pfQOP);

		/// <summary>
		/// From here on the calling thread acts as the client; every call must be paired with
		/// RevertSecurityContext.
		/// </summary>
		[DllImport("secur32.dll", SetLastError=true, CharSet=CharSet.Unicode)]
		public static extern int ImpersonateSecurityContext(
			[In] ref SecurityHandle contextHandle);

		/// <summary>
		/// Ends the impersonation begun by ImpersonateSecurityContext; placing it in a finally
		/// block keeps it from being skipped when an exception occurs.
		/// </summary>
		[DllImport("secur32.dll", SetLastError=true, CharSet=CharSet.Unicode)]
		public static extern int RevertSecurityContext(
			[In] ref SecurityHandle contextHandle);
	}
}
