/*
 * Declares P/Invoke entry points for the SSPI functions that schannel.dll exports, using ANSI
 * strings and int status results, with SetLastError so Marshal.GetLastWin32Error is available
 * after a call. Several functions are overloaded: where SSPI accepts a null pointer, one overload
 * takes a ref structure and another takes IntPtr, so a caller passes IntPtr.Zero in that position.
 * A server handshake uses AcquireCredentialsHandleA, then repeated AcceptSecurityContext calls,
 * then EncryptMessage and DecryptMessage with sizes from QueryContextAttributes. Handles are
 * released with DeleteSecurityContext and FreeCredentialsHandle. SuppressUnmanagedCodeSecurity
 * skips the runtime's per-call stack walk for unmanaged code permission.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

using PelsaLio.InetSuite.Sspi;

namespace PelsaLio.InetSuite.Sspi
{
	#region SslWin9xSspi

	[ComVisible(false)]
	[SuppressUnmanagedCodeSecurity]
	internal sealed class SslWin9xSspi
	{
		/// <summary>
		/// Form with an existing context and an input token, used on handshake rounds after the
		/// first, when the context handle from the previous call is passed back in.
		/// </summary>
		[DllImport("schannel.dll", CharSet=CharSet.Ansi, SetLastError=true)]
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
		/// Form for when there is no existing context and no input buffer; both are passed as
		/// IntPtr, normally IntPtr.Zero.
		/// </summary>
		[DllImport("schannel.dll", CharSet=CharSet.Ansi, SetLastError=true)]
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
		/// First-round form: no context yet (IntPtr.Zero), but the client token is supplied in the
		/// input buffer and the new context is returned.
		/// </summary>
		[DllImport("schannel.dll", CharSet=CharSet.Ansi, SetLastError=true)]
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
		/// Form with an existing context but no input buffer, where the new-context argument is a
		/// raw pointer instead of a handle reference.
		/// </summary>
		[DllImport("schannel.dll", CharSet=CharSet.Ansi, SetLastError=true)]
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

		[DllImport("schannel.dll", CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern int ApplyControlToken(
			[In] ref SecurityHandle contextHandle, 
			[In, Out] ref SecBufferDesc input);

		[DllImport("schannel.dll", CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern int CompleteAuthToken(
			[In] ref SecurityHandle contextHandle,
			[In] ref SecBufferDesc token);

		/// <summary>
		/// AuthIdentity form supplies explicit user credentials when acquiring the handle; the
		/// handle and its expiry time are returned in the ref arguments.
		/// </summary>
		[DllImport("schannel.dll", CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern int AcquireCredentialsHandleA(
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
		/// Form that passes IntPtr.Zero for the authentication data, so the package uses its
		/// default credentials.
		/// </summary>
		[DllImport("schannel.dll", CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern int AcquireCredentialsHandleA(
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
		/// SChannelCred form, the credential structure the Schannel package takes for
		/// certificate-based TLS credentials.
		/// </summary>
		[DllImport("schannel.dll", CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern int AcquireCredentialsHandleA(
			[In] string principal, 
			[In] string moduleName,
			[In] int usage,
			[In] int logonID, 
			[In] ref SChannelCred authdata,
			[In] int keyCallback, 
			[In] int keyArgument,
			[In, Out] ref SecurityHandle handle,
			[In, Out] ref long timestamp);

		/// <summary>
		/// Decrypts the buffers in place; pfQOP is a pointer and may be passed as IntPtr.Zero when
		/// the protection quality is not needed.
		/// </summary>
		[DllImport("schannel.dll", CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern int DecryptMessage(
			[In] ref SecurityHandle contextHandle,
			[In, Out] ref SecBufferDesc message,
			[In] int messageSeqNo, 
			[In] IntPtr pfQOP);

		[DllImport("schannel.dll", CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern int DeleteSecurityContext(
			[In] ref SecurityHandle handle);

		[DllImport("schannel.dll", CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern int EncryptMessage(
			[In] ref SecurityHandle contextHandle, 
			[In] int qualityOfProtection, 
			[In, Out] ref SecBufferDesc input,
			[In] int sequenceNumber);

		/// <summary>
		/// Returns the package count and a pointer to an unmanaged array of package descriptions,
		/// which the caller must release with FreeContextBuffer.
		/// </summary>
		[DllImport("schannel.dll", CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern int EnumerateSecurityPackagesA(
			out int pkgnum, 
			out IntPtr arrayptr);

		[DllImport("schannel.dll", CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern int FreeContextBuffer(
			[In] IntPtr contextBuffer);

		[DllImport("schannel.dll", CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern int FreeCredentialsHandle(
			[In] ref SecurityHandle handle);

		/// <summary>
		/// Client-side handshake call; this form takes a target name string and input buffer for
		/// rounds after the first.
		/// </summary>
		[DllImport("schannel.dll", CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern int InitializeSecurityContextA(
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
		/// Form that passes the target name and the input buffer as IntPtr, so either can be
		/// IntPtr.Zero.
		/// </summary>
		[DllImport("schannel.dll", CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern int InitializeSecurityContextA(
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
		/// First-round client form: no context yet and no input buffer, but a target name string.
		/// </summary>
		[DllImport("schannel.dll", CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern int InitializeSecurityContextA(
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
		/// Form for attributes that come back as a pointer to unmanaged memory, which the caller
		/// reads and then frees.
		/// </summary>
		[DllImport("schannel.dll", CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern int QueryContextAttributes(
			[In] ref SecurityHandle ContextHandle, 
			[In] int ulAttribute,
			[In, Out] ref IntPtr name);                                                         

		/// <summary>
		/// Form that fills a SecPkgContext_StreamSizes structure, which gives the header, trailer
		/// and maximum message sizes needed to lay out EncryptMessage buffers.
		/// </summary>
		[DllImport("schannel.dll", CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern int QueryContextAttributes(
			[In] ref SecurityHandle phContext, 
			[In] int attribute, 
			[In] ref SecPkgContext_StreamSizes buffer);

		[DllImport("schannel.dll", CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern int QueryCredentialAttributes(
			[In] ref SecurityHandle phContext, 
			[In] int attribute, 
			[In] IntPtr buffer);

		/// <summary>
		/// Has the same signature as EncryptMessage, and UnsealMessage below mirrors
		/// DecryptMessage.
		/// </summary>
		[DllImport("schannel.dll", CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern int SealMessage(
			[In] ref SecurityHandle contextHandle, 
			[In] int qualityOfProtection, 
			[In, Out] ref SecBufferDesc input,
			[In] int sequenceNumber);

		[DllImport("schannel.dll", CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern int UnsealMessage(
			[In] ref SecurityHandle contextHandle,
			[In, Out] ref SecBufferDesc message,
			[In] int messageSeqNo, 
			[In] IntPtr pfQOP);

		/// <summary>
		/// Makes the calling thread act as the client of the context; every call must be followed
		/// by RevertSecurityContext on the same context to restore the thread's own identity.
		/// </summary>
		[DllImport("schannel.dll", CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern int ImpersonateSecurityContext(
			[In] ref SecurityHandle contextHandle);

		[DllImport("schannel.dll", CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern int RevertSecurityContext(
			[In] ref SecurityHandle contextHandle);
	}

	#endregion
}
