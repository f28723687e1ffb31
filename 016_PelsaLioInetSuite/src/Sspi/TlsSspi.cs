using System;
using System.IO;
using System.Globalization;
using System.Runtime.InteropServices;

namespace PelsaLio.InetSuite.Sspi
{
	/// <summary>
	/// Base class for the SCHANNEL SSP classes.
	/// Provides credentials handling and message encryption and decryption.
	/// </summary>
	public abstract class TlsSspi: ISspiInterface, IDisposable
	{
		/// <summary>
		/// Buffer type values handed to and read back from SSPI. Encrypt and Decrypt show how each
		/// one is used.
		/// </summary>
		private const int SECBUFFER_VERSION = 0;
		private const int SECBUFFER_EMPTY = 0;
		private const int SECBUFFER_DATA = 1;
		private const int SECBUFFER_STREAM_TRAILER = 4;
		private const int SECBUFFER_EXTRA = 5;
		private const int SECBUFFER_STREAM_TRAILER_OUT = 6;
		private const int SECBUFFER_STREAM_HEADER = 7;
		private const int TLS1_SECBUFFER_COUNT = 4;
		/// <summary>
		/// Decrypt never hands the provider fewer bytes than this.
		/// </summary>
		private const int STREAM_HEADER_SIZE = 6;

		private CertificateVerifyFlags certificateFlags;
		private TlsFlags tlsFlags;

		/// <summary>
		/// Provider names in order of preference. GetPackageNo stores the index of the first one
		/// installed, and GetPackageName returns that name for credential acquisition.
		/// </summary>
		private string[] PACKAGE_NAMES = new string[] {"Microsoft Unified Security Protocol Provider", "Microsoft SSL 3.0", "NTLM", "Negotiate"};

		private int packageNo;

		/// <summary>
		/// Cached by StreamSizes. A zero cbHeader marks it as not yet filled.
		/// </summary>
		private SecPkgContext_StreamSizes streamSizes_;
		internal Certificate peerCertificate;
		internal bool certified;
		/// <summary>
		/// Raw SSPI status of the last provider call made by Encrypt, Decrypt or GenCredentials,
		/// exposed through StatusCode.
		/// </summary>
		internal int statusCode;

		internal SecurityHandle credHandle;
		internal SecurityHandle ctxtHandle;

		/// <summary>	Abstract method for shutting down TLS session. </summary>
		/// <param name="buffer">The buffer that receives the data which should be sent to the peer to correctly close the session.</param>
		/// <returns>One of the values of <see cref="SspiReturnCode"/> enumeration.</returns>
		public abstract SspiReturnCode EndSession(Stream buffer);

		/// <summary>	Abstract method for initializing and decoding TLS messages. </summary>
		/// <param name="buffer">The message sent by the peer.</param>
		/// <param name="certificates">The list of certificates.</param>
		/// <param name="allowEmptyCred">True if the application allows the certificates to be not initialized.</param>
		/// <returns>One of the values of <see cref="SspiReturnCode"/> enumeration.</returns>
		public abstract SspiReturnCode GenContext(Stream buffer, CertificateList certificates, bool allowEmptyCred);
#region ISspiInterface Members

		/// <summary>
		/// 	<para>Legacy function that instead of positing the username, password and domain to 
		/// the Security Support Provider as individual parameters, puts them all in a 
		/// structure and passes that structure.</para>
		/// </summary>
		/// <param name="principal">Null-terminated string value that is controlled by the authenticating authority to identify the associated principal.</param>
		/// <param name="moduleName">Null-terminated string value of any kind, controlled by the authenticating authority. This value is included as an attribute when creating subsequent security contacts, but whose value is not processed in any way or included in crackable security data. Currently no SSPs use this value, which is intended to identify a package within an application based on subsystem type.</param>
		/// <param name="usage">Initiator or Acceptor. Has identifiers SECPKG_CRED_INBOUND and SECPKG_CRED_OUTBOUND. This determines in which directions data will flow using the security context. SECPKG_CRED_OUTBOUND indicates that the credential handle will be used to send data, requiring a SASL client context.</param>
		/// <param name="logonId">Locally unique identifier. Optional. Ignored unless the caller has the SE_TCB_NAME privilege.</param>
		/// <param name="authdata">A pointer to an authorization data structure specific to each provider. The contents of this structure are described in a separate section following this table.</param>
		/// <param name="keyCallback">Pointer to a function to call to obtain the key for decrypting data. May be zero if this functionality is not needed. Is always null when called from a SASL environment as it is subsumed by SASL.</param>
		/// <param name="keyArgument">Any 32-bit value. This parameter is passed uninterpreted to GetKeyFn; it is never used to authenticate a user.</param>
		/// <param name="handle">New credential handle.</param>
		/// <param name="timestamp">Expiration time of the returned credentials, in local time.</param>
		/// <returns>One of the values of <see cref="SspiReturnCode"/> enumeration.</returns>
		/// <seealso cref="AuthIdentity"/>
		public int AcquireCredentialsHandle(
			string principal,
			string moduleName,
			int usage,
			int logonID,
			ref AuthIdentity authdata,
			int keyCallback,
			int keyArgument,
			ref SecurityHandle handle,
			ref long timestamp)
		{
			// Win9x gets the ANSI (A) entry points and other systems get the Unicode (W) ones.
			// Every wrapper in this region makes the same split, and functions without A/W
			// variants are simply routed to the matching library.
			if (OSVer.IsWin9x)
			{
				return SslWin9xSspi.AcquireCredentialsHandleA(principal, moduleName, usage, 
					logonID, ref authdata, keyCallback, keyArgument, ref handle, ref timestamp);
			}
			else
			{
				return WinNTSspi.AcquireCredentialsHandleW(principal, moduleName, usage, 
					logonID, ref authdata, keyCallback, keyArgument, ref handle, ref timestamp);
			}
		}

		/// <summary>
		/// 	<para>Acquires a handle to preexisting credentials of a security principal. These preexisting credentials are 
		/// available only to an authenticated user logged on interactively. This function is the same as AcquireCredentialsHandle, 
		/// except that, instead of using an AuthIdentity structure to specify authentication information, 
		/// this function uses an opaque logon identifier. This function is not supported by all agents.</para>
		/// </summary>
		/// <param name="principal">Null-terminated string value that is controlled by the authenticating authority to identify the associated principal.</param>
		/// <param name="moduleName">Null-terminated string value of any kind, controlled by the authenticating authority. This value is included as an attribute when creating subsequent security contacts, but whose value is not processed in any way or included in crackable security data. Currently no SSPs use this value, which is intended to identify a package within an application based on subsystem type.</param>
		/// <param name="usage">Initiator or Acceptor. Has identifiers SECPKG_CRED_INBOUND and SECPKG_CRED_OUTBOUND. This determines in which directions data will flow using the security context. SECPKG_CRED_OUTBOUND indicates that the credential handle will be used to send data, requiring a SASL client context.</param>
		/// <param name="logonId">Locally unique identifier. Optional. Ignored unless the caller has the SE_TCB_NAME privilege.</param>
		/// <param name="authdata">A pointer to an opaque logon identifier (LUID), which is allocated by calling the AllocateLocallyUniqueId function.</param>
		/// <param name="keyCallback">Pointer to a function to call to obtain the key for decrypting data. May be zero if this functionality is not needed. Is always null when called from a SASL environment as it is subsumed by SASL.</param>
		/// <param name="keyArgument">Any 32-bit value. This parameter is passed uninterpreted to GetKeyFn; it is never used to authenticate a user.</param>
		/// <param name="handle">New credential handle.</param>
		/// <param name="timestamp">Expiration time of the returned credentials, in local time.</param>
		/// <returns>One of the values of <see cref="SspiReturnCode"/> enumeration.</returns>
		/// <seealso cref="AuthIdentity"/>
		public int AcquireCredentialsHandle(
			string principal,
			string moduleName,
			int usage,
			int logonID,
			IntPtr authdata,
			int keyCallback,
			int keyArgument,
			ref SecurityHandle handle,
			ref long timestamp)
		{
			if (OSVer.IsWin9x)
			{
				return SslWin9xSspi.AcquireCredentialsHandleA(principal, moduleName, usage, 
					logonID, authdata, keyCallback, keyArgument, ref handle, ref timestamp);
			}
			else
			{
				return WinNTSspi.AcquireCredentialsHandleW(principal, moduleName, usage, 
					logonID, authdata, keyCallback, keyArgument, ref handle, ref timestamp);
			}
		}

		/// <summary>
		/// 	<para>Acquires a handle to preexisting credentials of a security principal using either client or server private information. For TLS/SSL or PCT, this function must be used to establish private information before a call to InitializeSecurityContext or AcceptSecurityContext.</para>
		/// </summary>
		/// <param name="principal">Null-terminated string value that is controlled by the authenticating authority to identify the associated principal.</param>
		/// <param name="moduleName">Null-terminated string value of any kind, controlled by the authenticating authority. This value is included as an attribute when creating subsequent security contacts, but whose value is not processed in any way or included in crackable security data. Currently no SSPs use this value, which is intended to identify a package within an application based on subsystem type.</param>
		/// <param name="usage">Initiator or Acceptor. Has identifiers SECPKG_CRED_INBOUND and SECPKG_CRED_OUTBOUND. This determines in which directions data will flow using the security context. SECPKG_CRED_OUTBOUND indicates that the credential handle will be used to send data, requiring a SASL client context.</param>
		/// <param name="logonId">Locally unique identifier. Optional. Ignored unless the caller has the SE_TCB_NAME privilege.</param>
		/// <param name="authdata">A pointer to an opaque logon identifier (LUID), which is allocated by calling the AllocateLocallyUniqueId function.</param>
		/// <param name="keyCallback">Pointer to a function to call to obtain the key for decrypting data. May be zero if this functionality is not needed. Is always null when called from a SASL environment as it is subsumed by SASL.</param>
		/// <param name="keyArgument">Any 32-bit value. This parameter is passed uninterpreted to GetKeyFn; it is never used to authenticate a user.</param>
		/// <param name="handle">New credential handle.</param>
		/// <param name="timestamp">Expiration time of the returned credentials, in local time.</param>
		/// <returns>One of the values of <see cref="SspiReturnCode"/> enumeration.</returns>
		/// <seealso cref="SChannelCred"/>
		public int AcquireCredentialsHandle(
			string principal,
			string moduleName,
			int usage,
			int logonID,
			ref SChannelCred authdata,
			int keyCallback,
			int keyArgument,
			ref SecurityHandle handle,
			ref long timestamp)
		{
			if (OSVer.IsWin9x)
			{
				return SslWin9xSspi.AcquireCredentialsHandleA(principal, moduleName, usage, 
					logonID, ref authdata, keyCallback, keyArgument, ref handle, ref timestamp);
			}
			else
			{
				return WinNTSspi.AcquireCredentialsHandleW(principal, moduleName, usage, 
					logonID, ref authdata, keyCallback, keyArgument, ref handle, ref timestamp);
			}
		}

		/// <summary>
		/// 	Decrypts a message.
		/// </summary>
		/// <param name="contextHandle">A pointer to a CtxtHandle structure that identifies the context to be used to decrypt the message. This handle is obtained from a previous call to the AcceptSecurityContext function</param>
		/// <param name="message">A pointer to a description of the message buffer to be decrypted.</param>
		/// <param name="messageSeqNo">The sequence number expected by the receiving application. If the sequence number for the received message is not the same, the message is not accepted.</param>
		/// <param name="pfQOP">A combined value that specifies the quality of protection.</param>
		/// <returns>One of the values of <see cref="SspiReturnCode"/> enumeration.</returns>
		public int DecryptMessage(
			ref SecurityHandle contextHandle, 
			ref SecBufferDesc message, 
			int messageSeqNo,
			IntPtr pfQOP)
		{
			if (OSVer.IsWin9x)
			{
				return SslWin9xSspi.DecryptMessage(ref contextHandle, ref message, messageSeqNo, pfQOP);
			}
			else
			{
				return WinNTSspi.DecryptMessage(ref contextHandle, ref message, messageSeqNo, pfQOP);
			}
		}

		/// <summary>
		/// 	Deletes the local data structures associated with the specified security context.
		/// </summary>
		/// <param name="handle">A pointer to the CtxtHandle structure that identifies the context to be deleted. This handle is obtained from a previous call to the AcceptSecurityContext function.</param>
		/// <returns>One of the values of <see cref="SspiReturnCode"/> enumeration.</returns>
		public int DeleteSecurityContext(ref SecurityHandle handle)
		{
			if (OSVer.IsWin9x)
			{
				return SslWin9xSspi.DeleteSecurityContext(ref handle);
			}
			else
			{
				return WinNTSspi.DeleteSecurityContext(ref handle);
			}
		}

		/// <summary>
		/// 	Encrypts a message by using a key derived from a shared secret between the client and the server.
		/// </summary>
		/// <param name="contextHandle">A pointer to a CtxtHandle structure that identifies the context to be used to encrypt the message.</param>
		/// <param name="qualityOfProtection">Reserved for future use.</param>
		/// <param name="input">A pointer to a description of the message to be encrypted.</param>
		/// <param name="sequenceNumber">The sequence number that the remote application is to use to unencrypt the message.</param>
		/// <returns>One of the values of <see cref="SspiReturnCode"/> enumeration.</returns>
		public int EncryptMessage(
			ref SecurityHandle contextHandle, 
			int qualityOfProtection,
			ref SecBufferDesc input,
			int sequenceNumber)
		{
			if (OSVer.IsWin9x)
			{
				return SslWin9xSspi.EncryptMessage(ref contextHandle, qualityOfProtection, ref input, sequenceNumber);
			}
			else
			{
				return WinNTSspi.EncryptMessage(ref contextHandle, qualityOfProtection, ref input, sequenceNumber);
			}
		}

		/// <summary>
		/// 	Returns an array of <see cref="SecPkgInfo"/> structures that provide information about the security packages available to the client.
		/// </summary>
		/// <param name="pkgnum">The number of security packages regardless of whether they are available on this system.</param>
		/// <param name="arrayptr">The array of <see cref="SecPkgInfo"/> structures.</param>
		/// <returns>One of the values of <see cref="SspiReturnCode"/> enumeration.</returns>
		public int EnumerateSecurityPackages(out int pkgnum, out IntPtr arrayptr)
		{
			if (OSVer.IsWin9x)
			{
				return SslWin9xSspi.EnumerateSecurityPackagesA(out pkgnum, out arrayptr);
			}
			else
			{
				return WinNTSspi.EnumerateSecurityPackagesW(out pkgnum, out arrayptr);
			}
		}

		/// <summary>
		/// 	Enables callers of security package functions to free memory buffers allocated for the security package to return data.
		/// </summary>
		/// <param name="contextBuffer">A pointer to a memory buffer that can be allocated using the AllocateUserMemory function.</param>
		/// <returns>One of the values of <see cref="SspiReturnCode"/> enumeration.</returns>
		public int FreeContextBuffer(IntPtr contextBuffer)
		{
			if (OSVer.IsWin9x)
			{
				return SslWin9xSspi.FreeContextBuffer(contextBuffer);
			}
			else
			{
				return WinNTSspi.FreeContextBuffer(contextBuffer);
			}
		}

		/// <summary>
		/// 	Frees credentials handle after all context structures that use the handle have been deleted.
		/// </summary>
		/// <param name="handle">A pointer to <see cref="SecurityHandle"/> structure that contains a credentials handle that has been previously acquired using the AcquireCredentialsHandle function. </param>
		/// <returns>One of the values of <see cref="SspiReturnCode"/> enumeration.</returns>
		public int FreeCredentialsHandle(ref SecurityHandle handle)
		{
			if (OSVer.IsWin9x)
			{
				return SslWin9xSspi.FreeCredentialsHandle(ref handle);
			}
			else
			{
				return WinNTSspi.FreeCredentialsHandle(ref handle);
			}
		}

		/// <summary>
		/// 	Initiates the client side, outbound security context from a credential handle. Use this function to establish a security context between the application and a remote peer.
		/// </summary>
		/// <param name="credentialHandle">A handle to the credentials. This handle is obtained by using the AcquireCredentialsHandle function.</param>
		/// <param name="context">
		/// 	<para>If NULL, this parameter is not used.</para>
		/// 	<para>In subsequent calls, pass the handle obtained in the phNewContext parameter.</para>
		/// 	<para>Package implementers of SSPs should use care when manipulating this value as they may need to perform processing on a server-side thread.</para>
		/// </param>
		/// <param name="targetName">The target of the context. The target name is specific to the security package.</param>
		/// <param name="requirements">Bit flags that indicate requests for the context. Both numbers represent enumerations.</param>
		/// <param name="reservedI">Reserved; must be zero.</param>
		/// <param name="endianness">Data representation on the target.</param>
		/// <param name="inputBuffer">A pointer to a buffer description structure that contains an array of SecBuffer structures. Before you call InitializeSecurityContext for the first time, set to NULL. If you are using a third-party transport, this field may contain input to the target.</param>
		/// <param name="reservedII">Reserved; must be zero.</param>
		/// <param name="newContext">On the first call to InitializeSecurityContext, receives a handle to the new context.</param>
		/// <param name="outputBuffer">A pointer to a SecBufferDesc structure in which the function can supply an output token to send to the peer.</param>
		/// <param name="attributes">One or more context attributes. This parameter is set to either 0 or a combination of bit flags.</param>
		/// <param name="timestamp">Expiration time of the context. Specified in local time. This may be NULL.</param>
		/// <returns>One of the values of <see cref="SspiReturnCode"/> enumeration.</returns>
		public int InitializeSecurityContext(
			ref SecurityHandle credentialHandle, 
			ref SecurityHandle context, 
			string targetName,
			int requirements,
			int reservedI,
			int endianness,
			ref SecBufferDesc inputBuffer,
			int reservedII,
			ref SecurityHandle newContext,
			ref SecBufferDesc outputBuffer,
			ref int attributes,
			ref long timestamp)
		{
			if (OSVer.IsWin9x)
			{
				return SslWin9xSspi.InitializeSecurityContextA(ref credentialHandle, 
					ref context, targetName, requirements, reservedI, endianness, ref inputBuffer,
					reservedII, ref newContext, ref outputBuffer, ref attributes, ref timestamp);
			}
			else
			{
				return WinNTSspi.InitializeSecurityContextW(ref credentialHandle, 
					ref context, targetName, requirements, reservedI, endianness, ref inputBuffer,
					reservedII, ref newContext, ref outputBuffer, ref attributes, ref timestamp);
			}
		}

		/// <summary>
		/// 	Initiates the client side, outbound security context from a credential handle. Use this function to establish a security context between the application and a remote peer.
		/// </summary>
		/// <param name="credentialHandle">A handle to the credentials. This handle is obtained by using the AcquireCredentialsHandle function.</param>
		/// <param name="context">
		/// 	<para>If NULL, this parameter is not used.</para>
		/// 	<para>In subsequent calls, pass the handle obtained in the phNewContext parameter.</para>
		/// 	<para>Package implementers of SSPs should use care when manipulating this value as they may need to perform processing on a server-side thread.</para>
		/// </param>
		/// <param name="targetName">The target of the context. The target name is specific to the security package.</param>
		/// <param name="requirements">Bit flags that indicate requests for the context. Both numbers represent enumerations.</param>
		/// <param name="reservedI">Reserved; must be zero.</param>
		/// <param name="endianness">Data representation on the target.</param>
		/// <param name="inputBuffer">A pointer to a buffer description structure that contains an array of SecBuffer structures. Before you call InitializeSecurityContext for the first time, set to NULL. If you are using a third-party transport, this field may contain input to the target.</param>
		/// <param name="reservedII">Reserved; must be zero.</param>
		/// <param name="newContext">On the first call to InitializeSecurityContext, receives a handle to the new context.</param>
		/// <param name="outputBuffer">A pointer to a SecBufferDesc structure in which the function can supply an output token to send to the peer.</param>
		/// <param name="attributes">One or more context attributes. This parameter is set to either 0 or a combination of bit flags. </param>
		/// <param name="timestamp">Expiration time of the context. Specified in local time. This may be NULL.</param>
		/// <returns>One of the values of <see cref="SspiReturnCode"/> enumeration.</returns>
		public int InitializeSecurityContext(
			ref SecurityHandle credentialHandle, 
			IntPtr context, 
			string targetName,
			int requirements,
			int reservedI,
			int endianness,
			IntPtr inputBuffer,
			int reservedII,
			ref SecurityHandle newContext,
			ref SecBufferDesc outputBuffer,
			ref int attributes,
			ref long timestamp)
		{
			// This overload takes raw pointers so that IntPtr.Zero can be passed for the context
			// and input, as the first call requires.
			if (OSVer.IsWin9x)
			{
				return SslWin9xSspi.InitializeSecurityContextA(ref credentialHandle, 
					context, targetName, requirements, reservedI, endianness, inputBuffer,
					reservedII, ref newContext, ref outputBuffer, ref attributes, ref timestamp);
			}
			else
			{
				return WinNTSspi.InitializeSecurityContextW(ref credentialHandle, 
					context, targetName, requirements, reservedI, endianness, inputBuffer,
					reservedII, ref newContext, ref outputBuffer, ref attributes, ref timestamp);
			}
		}

		/// <summary>
		/// 	Initiates the client side, outbound security context from a credential handle. Use this function to establish a security context between the application and a remote peer.
		/// </summary>
		/// <param name="credentialHandle">A handle to the credentials. This handle is obtained by using the AcquireCredentialsHandle function.</param>
		/// <param name="context">
		/// 	<para>If NULL, this parameter is not used.</para>
		/// 	<para>In subsequent calls, pass the handle obtained in the phNewContext parameter.</para>
		/// 	<para>Package implementers of SSPs should use care when manipulating this value as they may need to perform processing on a server-side thread.</para>
		/// </param>
		/// <param name="targetName">The target of the context. The target name is specific to the security package.</param>
		/// <param name="requirements">Bit flags that indicate requests for the context. Both numbers represent enumerations.</param>
		/// <param name="reservedI">Reserved; must be zero.</param>
		/// <param name="endianness">Data representation on the target.</param>
		/// <param name="inputBuffer">A pointer to a buffer description structure that contains an array of SecBuffer structures. Before you call InitializeSecurityContext for the first time, set to NULL. If you are using a third-party transport, this field may contain input to the target.</param>
		/// <param name="reservedII">Reserved; must be zero.</param>
		/// <param name="newContext">On the first call to InitializeSecurityContext, receives a handle to the new context.</param>
		/// <param name="outputBuffer">A pointer to a SecBufferDesc structure in which the function can supply an output token to send to the peer.</param>
		/// <param name="attributes">One or more context attributes. This parameter is set to either 0 or a combination of bit flags. </param>
		/// <param name="timestamp">Expiration time of the context. Specified in local time. This may be NULL.</param>
		/// <returns>One of the values of <see cref="SspiReturnCode"/> enumeration.</returns>
		public int InitializeSecurityContext(
			ref SecurityHandle credentialHandle, 
			ref SecurityHandle context,
			IntPtr targetName,
			int requirements,
			int reservedI,
			int endianness,
			IntPtr inputBuffer,
			int reservedII,
			ref SecurityHandle newContext,
			ref SecBufferDesc outputBuffer,
			ref int attributes,
			ref long timestamp)
		{
			// The target name is passed as a raw pointer, so IntPtr.Zero can be given when there
			// is no target.
			if (OSVer.IsWin9x)
			{
				return SslWin9xSspi.InitializeSecurityContextA(ref credentialHandle, 
					ref context, targetName, requirements, reservedI, endianness, inputBuffer,
					reservedII, ref newContext, ref outputBuffer, ref attributes, ref timestamp);
			}
			else
			{
				return WinNTSspi.InitializeSecurityContextW(ref credentialHandle, 
					ref context, targetName, requirements, reservedI, endianness, inputBuffer,
					reservedII, ref newContext, ref outputBuffer, ref attributes, ref timestamp);
			}
		}

		/// <summary>
		/// 	Obtains the specified attribute information from the security context.
		/// </summary>
		/// <param name="handle">A pointer to the CtxtHandle structure that references the context to be queried.</param>
		/// <param name="ulAttribute">Attribute to query. This element can be one of the CtxtAttr values, such as SECPKG_ATTR_SIZES or SECPKG_ATTR_NAMES.</param>
		/// <param name="name">A pointer to the buffer to receive the attribute. The format of this buffer depends on the value of the ulAttribute element.</param>
		/// <returns>One of the values of <see cref="SspiReturnCode"/> enumeration.</returns>
		public int QueryContextAttributes(
			ref SecurityHandle ContextHandle, 
			int ulAttribute,
			ref IntPtr name)
		{
			if (OSVer.IsWin9x)
			{
				return SslWin9xSspi.QueryContextAttributes(ref ContextHandle, ulAttribute, ref name);
			}
			else
			{
				return WinNTSspi.QueryContextAttributes(ref ContextHandle, ulAttribute, ref name);
			}
		}

		/// <summary>
		/// 	Obtains the specified attribute information from the security context.
		/// </summary>
		/// <param name="handle">A pointer to the CtxtHandle structure that references the context to be queried.</param>
		/// <param name="ulAttribute">Attribute to query. This element can be one of the CtxtAttr values, such as SECPKG_ATTR_SIZES or SECPKG_ATTR_NAMES.</param>
		/// <param name="name">A pointer to the buffer to receive the attribute. The format of this buffer depends on the value of the ulAttribute element.</param>
		/// <returns>One of the values of <see cref="SspiReturnCode"/> enumeration.</returns>
		public int QueryContextAttributes(
			ref SecurityHandle ContextHandle, 
			int ulAttribute,
			ref SecPkgContext_StreamSizes name)
		{
			if (OSVer.IsWin9x)
			{
				return SslWin9xSspi.QueryContextAttributes(ref ContextHandle, ulAttribute, ref name);
			}
			else
			{
				return WinNTSspi.QueryContextAttributes(ref ContextHandle, ulAttribute, ref name);
			}
		}

		/// <summary>
		/// 	Obtains various information about a security principal that is associated with an outgoing NTLM or Schannel credential handle. 
		/// The function gets the characteristics of a security principal that are associated with the specified credentials. Any other security package is allowed to implement this function.
		/// </summary>
		/// <param name="phContext">A pointer to the CredHandle structure that references the credentials to query.</param>
		/// <param name="attribute">Attribute to return information about. This value is numerical. The constants definitions of the numbers are defined in specific SPP headers.</param>
		/// <param name="buffer">A pointer to a buffer that receives the information. The <see cref="attribute"/> parameter determines the type.</param>
		/// <returns>One of the values of <see cref="SspiReturnCode"/> enumeration.</returns>
		public int QueryCredentialAttributes(
			ref SecurityHandle phContext, 
			int attribute, 
			IntPtr buffer)
		{
			if (OSVer.IsWin9x)
			{
				return SslWin9xSspi.QueryCredentialAttributes(ref phContext, attribute, buffer);
			}
			else
			{
				return WinNTSspi.QueryCredentialAttributes(ref phContext, attribute, buffer);
			}
		}

		/// <summary>
		/// 	Seals a message by encrypting it and generating a signature.
		/// </summary>
		/// <param name="contextHandle">A handle to the context to use when encrypting. The handle is obtained by using the InitializeSecurityContext or <see cref="AcceptSecurityContext"/> function.</param>
		/// <param name="qualityOfProtection">Bit flag that indicates the cryptographic strength with which to protect the message.</param>
		/// <param name="input">A pointer to a SecBufferDesc structure to protect. In an SPP that uses separate header and trailer structures, this would be the SECBUFFER_DATA portion of the message.</param>
		/// <param name="sequenceNumber">Sequence number that the transport application is to use to encrypt the message.</param>
		/// <returns>One of the values of <see cref="SspiReturnCode"/> enumeration.</returns>
		public int SealMessage(
			ref SecurityHandle contextHandle, 
			int qualityOfProtection,
			ref SecBufferDesc input,
			int sequenceNumber)
		{
			if (OSVer.IsWin9x)
			{
				return SslWin9xSspi.SealMessage(ref contextHandle, qualityOfProtection, ref input, sequenceNumber);
			}
			else
			{
				return WinNTSspi.SealMessage(ref contextHandle, qualityOfProtection, ref input, sequenceNumber);
			}
		}

		/// <summary>
		/// 	Unseals a message by decrypting it and verifying that the signature is valid for the decrypted message.
		/// </summary>
		/// <param name="contextHandle">A pointer to a CtxtHandle structure that identifies the context to be used to decrypt the message. This handle is obtained from a previous call to the AcceptSecurityContext function.</param>
		/// <param name="message">A pointer to a description of the message to be decrypted.</param>
		/// <param name="messageSeqNo">The sequence number expected by the receiving application. If the sequence number for the received message is not the same, the message is not accepted.</param>
		/// <param name="pfQOP">A combined value that specifies the quality of protection.</param>
		/// <returns>One of the values of <see cref="SspiReturnCode"/> enumeration.</returns>
		public int UnsealMessage(
			ref SecurityHandle contextHandle, 
			ref SecBufferDesc message,
			int messageSeqNo,
			IntPtr pfQOP)
		{
			if (OSVer.IsWin9x)
			{
				return SslWin9xSspi.UnsealMessage(ref contextHandle, ref message, messageSeqNo, pfQOP);
			}
			else
			{
				return WinNTSspi.UnsealMessage(ref contextHandle, ref message, messageSeqNo, pfQOP);
			}
		}

		/// <summary>
		/// 	Accepts a security context for the local computer by starting from a received token.
		/// </summary>
		/// <param name="credentialHandle">A handle to the credentials. This handle is obtained by using the <see cref="AcquireCredentialsHandle"/> (General) function. The credentials must have the SECPKG_CRED_INBOUND flag set in the <see cref="usage"/> parameter. </param>
		/// <param name="context">
		/// 	<para>If NULL, this parameter is not used.</para>
		/// 	<para>In subsequent calls, pass the handle obtained in the phNewContext parameter.</para>
		/// </param>
		/// <param name="inputBuffer">A pointer to a SecBufferDesc structure that contains pointers to the SecBuffer structure that contains the token received from the client. This buffer is typically the output buffer from a previous call to the InitializeSecurityContext function. Set the cbBuffer member of one SecBuffer structure to zero when calling the function with just the phContext or phCredential parameter set.</param>
		/// <param name="requirements">
		/// 	<para>One or more bit flags. These flags request specific services from the context. </para>
		/// 	<para>These constants are enumerations.</para>
		/// </param>
		/// <param name="targetDataRep">The destination data representation.</param>
		/// <param name="newContext">Receives the new context handle.</param>
		/// <param name="outputBuffer">A pointer to a SecBufferDesc structure that points to a buffer that receives the output token that should be passed to the client application.</param>
		/// <param name="attributes">One or more bit flags. This parameter is set to either 0 or a combination of bit flags.</param>
		/// <param name="timestamp">Expiration time of the context. The value is specified in local time.</param>
		/// <returns>One of the values of <see cref="SspiReturnCode"/> enumeration.</returns>
		public int AcceptSecurityContext(
			ref SecurityHandle credentialHandle, 
			ref SecurityHandle context,
			ref SecBufferDesc inputBuffer,
			int requirements,
			int targetDataRep,
			ref SecurityHandle newContext,
			ref SecBufferDesc outputBuffer,
			ref int attributes,
			ref long timestamp)
		{
			if (OSVer.IsWin9x)
			{
				return SslWin9xSspi.AcceptSecurityContext(ref credentialHandle, ref context, 
					ref inputBuffer, requirements, targetDataRep, ref newContext, 
					ref outputBuffer, ref attributes, ref timestamp);
			}
			else
			{
				return WinNTSspi.AcceptSecurityContext(ref credentialHandle, ref context, 
					ref inputBuffer, requirements, targetDataRep, ref newContext, 
					ref outputBuffer, ref attributes, ref timestamp);
			}
		}

		/// <summary>
		/// 	Accepts a security context for the local computer by starting from a received token.
		/// </summary>
		/// <param name="credentialHandle">A handle to the credentials. This handle is obtained by using the <see cref="AcquireCredentialsHandle"/> (General) function. The credentials must have the SECPKG_CRED_INBOUND flag set in the <see cref="usage"/> parameter. </param>
		/// <param name="context">
		/// 	<para>If NULL, this parameter is not used.</para>
		/// 	<para>In subsequent calls, pass the handle obtained in the phNewContext parameter.</para>
		/// </param>
		/// <param name="inputBuffer">A pointer to a SecBufferDesc structure that contains pointers to the SecBuffer structure that contains the token received from the client. This buffer is typically the output buffer from a previous call to the InitializeSecurityContext function. Set the cbBuffer member of one SecBuffer structure to zero when calling the function with just the phContext or phCredential parameter set.</param>
		/// <param name="requirements">
		/// 	<para>One or more bit flags. These flags request specific services from the context. </para>
		/// 	<para>These constants are enumerations.</para>
		/// </param>
		/// <param name="targetDataRep">The destination data representation.</param>
		/// <param name="newContext">Receives the new context handle.</param>
		/// <param name="outputBuffer">A pointer to a SecBufferDesc structure that points to a buffer that receives the output token that should be passed to the client application.</param>
		/// <param name="attributes">One or more bit flags. This parameter is set to either 0 or a combination of bit flags.</param>
		/// <param name="timestamp">Expiration time of the context. The value is specified in local time.</param>
		/// <returns>One of the values of <see cref="SspiReturnCode"/> enumeration.</returns>
		public int AcceptSecurityContext(
			ref SecurityHandle credentialHandle, 
			IntPtr context,
			IntPtr inputBuffer,
			int requirements,
			int targetDataRep,
			ref SecurityHandle newContext,
			ref SecBufferDesc outputBuffer,
			ref int attributes,
			ref long timestamp)
		{
			// Raw pointers let IntPtr.Zero be passed for the context and input when no earlier
			// call has produced them.
			if (OSVer.IsWin9x)
			{
				return SslWin9xSspi.AcceptSecurityContext(ref credentialHandle, context, 
					inputBuffer, requirements, targetDataRep, ref newContext, 
					ref outputBuffer, ref attributes, ref timestamp);
			}
			else
			{
				return WinNTSspi.AcceptSecurityContext(ref credentialHandle, context, 
					inputBuffer, requirements, targetDataRep, ref newContext, 
					ref outputBuffer, ref attributes, ref timestamp);
			}
		}

		/// <summary>
		/// 	Accepts a security context for the local computer by starting from a received token.
		/// </summary>
		/// <param name="credentialHandle">A handle to the credentials. This handle is obtained by using the <see cref="AcquireCredentialsHandle"/> (General) function. The credentials must have the SECPKG_CRED_INBOUND flag set in the <see cref="usage"/> parameter. </param>
		/// <param name="context">
		/// 	<para>If NULL, this parameter is not used.</para>
		/// 	<para>In subsequent calls, pass the handle obtained in the phNewContext parameter.</para>
		/// </param>
		/// <param name="inputBuffer">A pointer to a SecBufferDesc structure that contains pointers to the SecBuffer structure that contains the token received from the client. This buffer is typically the output buffer from a previous call to the InitializeSecurityContext function. Set the cbBuffer member of one SecBuffer structure to zero when calling the function with just the phContext or phCredential parameter set.</param>
		/// <param name="requirements">
		/// 	<para>One or more bit flags. These flags request specific services from the context. </para>
		/// 	<para>These constants are enumerations.</para></param>
		/// <param name="targetDataRep">The destination data representation.</param>
		/// <param name="newContext">Receives the new context handle.</param>
		/// <param name="outputBuffer">A pointer to a SecBufferDesc structure that points to a buffer that receives the output token that should be passed to the client application.</param>
		/// <param name="attributes">One or more bit flags. This parameter is set to either 0 or a combination of bit flags.</param>
		/// <param name="timestamp">Expiration time of the context. The value is specified in local time.</param>
		/// <returns>One of the values of <see cref="SspiReturnCode"/> enumeration.</returns>
		public int AcceptSecurityContext(
			ref SecurityHandle credentialHandle, 
			IntPtr context,
			ref SecBufferDesc inputBuffer,
			int requirements,
			int targetDataRep,
			ref SecurityHandle newContext,
			ref SecBufferDesc outputBuffer,
			ref int attributes,
			ref long timestamp)
		{
			if (OSVer.IsWin9x)
			{
				return SslWin9xSspi.AcceptSecurityContext(ref credentialHandle, context, 
					ref inputBuffer, requirements, targetDataRep, ref newContext, 
					ref outputBuffer, ref attributes, ref timestamp);
			}
			else
			{
				return WinNTSspi.AcceptSecurityContext(ref credentialHandle, context, 
					ref inputBuffer, requirements, targetDataRep, ref newContext, 
					ref outputBuffer, ref attributes, ref timestamp);
			}
		}

		/// <summary>
		/// 	Accepts a security context for the local computer by starting from a received token.
		/// </summary>
		/// <param name="credentialHandle">A handle to the credentials. This handle is obtained by using the <see cref="AcquireCredentialsHandle"/> (General) function. The credentials must have the SECPKG_CRED_INBOUND flag set in the <see cref="usage"/> parameter. </param>
		/// <param name="context">
		/// 	<para>If NULL, this parameter is not used.</para>
		/// 	<para>In subsequent calls, pass the handle obtained in the phNewContext parameter.</para>
		/// </param>
		/// <param name="inputBuffer">A pointer to a SecBufferDesc structure that contains pointers to the SecBuffer structure that contains the token received from the client. This buffer is typically the output buffer from a previous call to the InitializeSecurityContext function. Set the cbBuffer member of one SecBuffer structure to zero when calling the function with just the phContext or phCredential parameter set.</param>
		/// <param name="requirements">
		/// 	<para>One or more bit flags. These flags request specific services from the context. </para>
		/// 	<para>These constants are enumerations.</para>
		/// </param>
		/// <param name="targetDataRep">The destination data representation.</param>
		/// <param name="newContext">Receives the new context handle.</param>
		/// <param name="outputBuffer">A pointer to a SecBufferDesc structure that points to a buffer that receives the output token that should be passed to the client application.</param>
		/// <param name="attributes">One or more bit flags. This parameter is set to either 0 or a combination of bit flags. </param>
		/// <param name="timestamp">Expiration time of the context. The value is specified in local time. </param>
		/// <returns>One of the values of <see cref="SspiReturnCode"/> enumeration.</returns>
		public int AcceptSecurityContext(
			ref SecurityHandle credentialHandle, 
			ref SecurityHandle context,
			IntPtr inputBuffer,
			int requirements,
			int targetDataRep,
			IntPtr newContext,
			ref SecBufferDesc outputBuffer,
			ref int attributes,
			ref long timestamp)
		{
			// newContext is a raw pointer here, so the caller can pass IntPtr.Zero when it does
			// not need a new handle back.
			if (OSVer.IsWin9x)
			{
				return SslWin9xSspi.AcceptSecurityContext(ref credentialHandle, ref context, 
					inputBuffer, requirements, targetDataRep, newContext, 
					ref outputBuffer, ref attributes, ref timestamp);
			}
			else
			{
				return WinNTSspi.AcceptSecurityContext(ref credentialHandle, ref context, 
					inputBuffer, requirements, targetDataRep, newContext, 
					ref outputBuffer, ref attributes, ref timestamp);
			}
		}

		/// <summary>
		/// 	Passes a control token to the security package for implementation-specific processing. The control token received by a transport application is usually from a trusted connection.
		/// </summary>
		/// <param name="contextHandle">An SPPI context. If this pointer is NULL, the function returns SEC_E_INVALID_HANDLE.</param>
		/// <param name="input">The control token.</param>
		/// <returns>One of the values of <see cref="SspiReturnCode"/> enumeration.</returns>
		public int ApplyControlToken(
			ref SecurityHandle contextHandle, 
			ref SecBufferDesc input)
		{
			if (OSVer.IsWin9x)
			{
				return SslWin9xSspi.ApplyControlToken(ref contextHandle, ref input);
			}
			else
			{
				return WinNTSspi.ApplyControlToken(ref contextHandle, ref input);
			}
		}

		/// <summary>
		/// 	Completes an authentication token.
		/// </summary>
		/// <param name="contextHandle">A handle to the partially formed context. This handle is obtained by using the <see cref="InitializeSecurityContext"/> function.</param>
		/// <param name="token">A pointer to a SecBufferDesc structure that describes the token to complete.</param>
		/// <returns>One of the values of <see cref="SspiReturnCode"/> enumeration.</returns>
		public int CompleteAuthToken(
			ref SecurityHandle contextHandle, 
			ref SecBufferDesc token)
		{
			if (OSVer.IsWin9x)
			{
				return SslWin9xSspi.CompleteAuthToken(ref contextHandle, ref token);
			}
			else
			{
				return WinNTSspi.CompleteAuthToken(ref contextHandle, ref token);
			}
		}

		/// <summary>
		/// 	Enables a server to impersonate a client just sufficiently to enable the server to access the client's file system from that thread.
		/// </summary>
		/// <param name="contextHandle">A handle to the context of the client whom the server wants to impersonate. This handle is obtained by the AcceptSecurityContext function.</param>
		/// <returns>One of the values of <see cref="SspiReturnCode"/> enumeration.</returns>
		public int ImpersonateSecurityContext(ref SecurityHandle contextHandle)
		{
			if (OSVer.IsWin9x)
			{
				return SslWin9xSspi.ImpersonateSecurityContext(ref contextHandle);
			}
			else
			{
				return WinNTSspi.ImpersonateSecurityContext(ref contextHandle);
			}
		}

		/// <summary>
		/// 	Ends impersonation of the client.
		/// </summary>
		/// <param name="contextHandle">A pointer to the <see cref="SecurityHandle"/> structure that references the context to be revoked.</param>
		/// <returns>One of the values of <see cref="SspiReturnCode"/> enumeration.</returns>
		public int RevertSecurityContext(ref SecurityHandle contextHandle)
		{
			if (OSVer.IsWin9x)
			{
				return SslWin9xSspi.RevertSecurityContext(ref contextHandle);
			}
			else
			{
				return WinNTSspi.RevertSecurityContext(ref contextHandle);
			}
		}

		#endregion
		/// <summary>
		/// Enumerates the available security packages and their capabilities.
		/// </summary>
		/// <returns>The index of the Security Package.</returns>
		private int GetPackageNo()
		{
			int pkgcount = 0;
			IntPtr pkgarr = IntPtr.Zero;
			// PACKAGE_NAMES.Length serves as the not-found value, and every match can only lower
			// it.
			int result = PACKAGE_NAMES.Length;

			EnumerateSecurityPackages(out pkgcount, out pkgarr);

			try
			{
				// The lowest PACKAGE_NAMES index among the installed packages wins, regardless of
				// enumeration order. If both "NTLM" (index 2) and "Microsoft SSL 3.0" (index 1)
				// are installed, index 1 is chosen.
				for(int i = 0; i < pkgcount; i++)
				{
					for (int j = 0; j < PACKAGE_NAMES.Length; j++)
					{
						// Entries are SecPkgInfo structures laid out back to back, so entry i
						// starts i times the marshaled structure size past the start of the array.
						IntPtr pBuff = new IntPtr(pkgarr.ToInt64() + i * Marshal.SizeOf(typeof(SecPkgInfo)));
						SecPkgInfo si = (SecPkgInfo)Marshal.PtrToStructure(pBuff, typeof(SecPkgInfo));
						if (string.Compare(si.Name, PACKAGE_NAMES[j], false, CultureInfo.InvariantCulture) == 0)
						{
							if (j < result)
								result = j;
							// A package matches at most one name, so the inner search stops at the
							// first match.
							break;
						}
					}
				}
			}
			finally
			{
				// The package array belongs to the provider and is returned through
				// FreeContextBuffer. Doing this in finally keeps a marshaling failure from leaking
				// it.
				FreeContextBuffer(pkgarr);
			}

			// Reports SSPIPackageNotFound when none of the names is installed.
			SspiError.SetSspiErrorIf(result >= PACKAGE_NAMES.Length, (int) SspiStatusCode.SSPIPackageNotFound);

			return result;
		}
		#region IDisposable Members
		/// <summary>
		/// This is the destructor of the <see cref="TlsSspi"/> class.
		/// </summary>
		~TlsSspi()
		{
			// The finalizer releases only the SSPI handles.
			Dispose(false);
		}

		/// <summary>
		/// Releases all the resources.
		/// </summary>
		/// <param name="disposing">
		/// If true, both the managed and unmanaged resources are released.
		/// If false, only the unmanaged ones are released.
		/// </param>
		protected virtual void Dispose(bool disposing)
		{
			// peerCertificate is a managed object, so it is released only on an explicit Dispose.
			// On the finalizer path it may already have been finalized.
			if (disposing)
			{
				FreePeerCertificate();
			}

			// The context is deleted before the credentials it was built from, since a credentials
			// handle is freed only after every context using it is gone.
			DeleteContext();
			DeleteCredentials();
		}
		#endregion
		/// <summary>
		/// Initializes a new instance of the <see cref="TlsSspi"/> class.
		/// </summary>
		protected TlsSspi()
		{
			// Sessions use TLS unless TlsFlags is changed.
			tlsFlags = TlsFlags.UseTLS;

			// No handshake step has run yet, so the status starts as continue-needed rather than
			// success.
			statusCode = (int) SspiStatusCode.SEC_I_CONTINUE_NEEDED;
			this.credHandle = new SecurityHandle();
			this.ctxtHandle = new SecurityHandle();

			// The provider is chosen once per instance, here, so construction depends on SSPI
			// answering and on one of PACKAGE_NAMES being installed.
			this.packageNo = GetPackageNo();
			
			this.peerCertificate = null;
		}

		/// <summary>
		/// Frees the peer certificate.
		/// </summary>
		protected void FreePeerCertificate()
		{
			if (this.peerCertificate != null)
			{
				this.peerCertificate.Dispose();
				this.peerCertificate = null;
			}
		}

		/// <summary>
		/// Deletes the client/server context.
		/// </summary>
		protected void DeleteContext()
		{
			if (!ctxtHandle.IsEmpty())
			{
				this.DeleteSecurityContext(ref this.ctxtHandle);
				// Resetting the handle makes IsEmpty true, so later calls, including those from
				// Dispose, do nothing.
				this.ctxtHandle.Initialize();
			}
		}

		/// <summary>
		/// Deletes the client/server credentials.
		/// </summary>
		protected void DeleteCredentials()
		{
			if (!this.credHandle.IsEmpty())
			{
				this.FreeCredentialsHandle(ref this.credHandle);
				// Reset so a repeated call, or a later GenCredentials or Dispose, does not free
				// the same handle twice.
				this.credHandle.Initialize();
			}
		}

		/// <summary>
		/// Generate client/server credentials.
		/// </summary>
		/// <param name="certificates">List of certificates to present autentification.</param>
		/// <param name="allowEmptyCred">True if process without client certificate.</param>
		/// <returns>True if a certificate is selected or empty credentials are allowed. False otherwise.</returns>
		protected bool GenCredentials(CertificateList certificates, bool allowEmptyCred, ref SChannelCred secData, CredentialUseFlags credentialUse)
		{
			// Any handle from an earlier call is freed first, so calling this again does not leak
			// it.
			this.DeleteCredentials();

			bool certSelected;
			// With allowEmptyCred the call goes ahead and reports true even with no certificates.
			// Without it, an empty list returns false before any credentials are acquired.
			// certificates must not be null in either case, since its Count is read on both paths.
			if (allowEmptyCred)
			{
				certSelected = true;
			}
			else
			{
				certSelected = certificates.Count > 0;

				if (!certSelected)
					return certSelected;
			}
			
			int i;
			// With no certificates, cCreds and paCred keep whatever values the caller gave
			// secData.
			if (certificates.Count > 0)
			{
				secData.cCreds = certificates.Count;
				// Releases what secData held from earlier use before paCred is replaced.
				secData.DisposeMembers();

				// One pointer-sized slot per certificate context. Three certificates in a 64-bit
				// process take 24 bytes.
				secData.paCred = Marshal.AllocHGlobal(IntPtr.Size * secData.cCreds);

				for (i = 0; i < certificates.Count; i++)
				{
					Marshal.WriteIntPtr(secData.paCred, IntPtr.Size * i, certificates[i].ContextPtr);
				}
			}

			long timestamp = 0;
			// Credentials come from the package chosen in the constructor. credentialUse selects
			// the inbound or outbound direction.
			statusCode = this.AcquireCredentialsHandle(null, 
				GetPackageName(), (int)credentialUse, 0, ref secData, 0, 0, 
				ref this.credHandle, ref timestamp);
			// statusCode keeps the raw result for StatusCode, and a failure is reported as
			// SECBufferWrongException.
			SspiError.SetSspiErrorIf(statusCode, (int) SspiStatusCode.SECBufferWrongException);

			return certSelected;
		}

		/// <summary>
		/// Gets the security provider name.
		/// </summary>
		/// <returns>The security provider name.</returns>
		protected string GetPackageName()
		{
			return PACKAGE_NAMES[this.packageNo];
		}

		/// <summary>
		/// Encrypts the message sent by the client/server.
		/// </summary>
		/// <param name="source">Message stream.</param>
		/// <param name="destination">Encrypted message stream.</param>
		/// <param name="sourceSize">Size of the Message.</param>
		/// <returns>One of the values of <see cref="SspiReturnCode"/> enumeration.</returns>
		public SspiReturnCode Encrypt(Stream source, Stream destination, int sourceSize)
		{
			SspiReturnCode result = SspiReturnCode.OK;
			long destinationPos = destination.Position;

			try
			{
				int pos = 0;
				SecBuffer[] pBuffers = new SecBuffer[4];
				// Data is sent in chunks of at most StreamSizes.cbMaximumMessage bytes, each
				// encrypted as its own record. For example, with a maximum of 16384, 40000 bytes
				// become chunks of 16384, 16384 and 7232. A sourceSize of zero or less writes
				// nothing and returns OK.
				while (pos < sourceSize)
				{
					int size = sourceSize - pos;
					if (size > this.StreamSizes.cbMaximumMessage)
					{
						size = this.StreamSizes.cbMaximumMessage;
					}

					// Each record uses the stream layout: a header, data and trailer sized from
					// StreamSizes, plus an empty fourth slot. New arrays are made for every chunk
					// because the provider writes into them.
					pBuffers[0] = new SecBuffer(SECBUFFER_STREAM_HEADER, new byte[this.StreamSizes.cbHeader]);
					pBuffers[1] = new SecBuffer(SECBUFFER_DATA, new byte[size]);
					pBuffers[2] = new SecBuffer(SECBUFFER_STREAM_TRAILER_OUT, new byte[this.StreamSizes.cbTrailer]);
					pBuffers[3] = new SecBuffer(SECBUFFER_EMPTY, null);

					source.Read(pBuffers[1].Buffer, 0, size);
					pos += size;

					SecBufferDesc inputDesc = new SecBufferDesc(SECBUFFER_VERSION, pBuffers);
					try
					{
						// Windows NT uses EncryptMessage and other systems use SealMessage. This
						// check is separate from the Win9x test inside each wrapper.
						if (OSVer.IsWinNt)
						{
							statusCode = this.EncryptMessage(ref this.ctxtHandle, 0, ref inputDesc, 0);
						}
						else
						{
							statusCode = this.SealMessage(ref this.ctxtHandle, 0, ref inputDesc, 0);
						}

						// result keeps only the code of the last chunk.
						result = SspiError.CheckSspiError(statusCode);

						// The lengths are read back from the unmanaged descriptor, so the sizes
						// the provider actually filled are written, which may differ from the ones
						// allocated.
						pBuffers[0] = new SecBuffer(inputDesc.pBuffers);
						pBuffers[1] = new SecBuffer(inputDesc.pBuffers, SecBuffer.Size);
						pBuffers[2] = new SecBuffer(inputDesc.pBuffers, SecBuffer.Size * 2);

						// Header, ciphertext and trailer are written back to back in that order,
						// forming one record.
						if (pBuffers[0].Buffer != null) destination.Write(pBuffers[0].Buffer, 0, pBuffers[0].Buffer.Length);
						if (pBuffers[1].Buffer != null) destination.Write(pBuffers[1].Buffer, 0, pBuffers[1].Buffer.Length);
						if (pBuffers[2].Buffer != null) destination.Write(pBuffers[2].Buffer, 0, pBuffers[2].Buffer.Length);
					}
					finally
					{
						inputDesc.DisposeMembers();
					}
				}
			}
			finally
			{
				// Moves source back by sourceSize when that does not take it below zero. A caller
				// that started at position 0 and had every chunk read finds it back at 0.
				if (source.Position >= sourceSize)
				{
					source.Position -= sourceSize;
				}

				// destination is returned to where writing started, so the caller can read the
				// encrypted records straight after the call.
				destination.Position = destinationPos;
			}

			return result;
		}
		
		/// <summary>
		/// Decrypts the message sent by the client/server.
		/// </summary>
		/// <param name="source">Encrypted message stream.</param>
		/// <param name="destination">Decrypted message stream.</param>
		/// <param name="extraBuffer">Extra encrypted message stream.</param>
		/// <returns>One of the values of <see cref="SspiReturnCode"/> enumeration.</returns>
		public SspiReturnCode Decrypt(Stream source, Stream destination, Stream extraBuffer)
		{
			bool decrypt = false;
			bool contentFound = false;
			
			SspiReturnCode result = SspiReturnCode.OK;
			// Takes every byte from the current position to the end of source. An empty remainder
			// gives a size of 0 and an immediate MoreDataNeeded.
			int bufferSize = (int)(source.Length - source.Position);
			
			byte[] inbuffer = new byte[bufferSize];
			source.Read(inbuffer, 0, bufferSize);
			// Source is rewound to where it started, so its position is unchanged on return
			// whatever the outcome.
			source.Position -= bufferSize;
			int size = bufferSize;

			SecBuffer[] pBuffers = new SecBuffer[TLS1_SECBUFFER_COUNT];

			// Each pass decrypts from the front of inbuffer. A pass repeats only when the provider
			// hands back an extra buffer, so several records received together are all decoded in
			// one call, with their plaintext appended to destination in order.
			do
			{
				// Input shorter than STREAM_HEADER_SIZE is never passed to the provider. If an
				// earlier pass of this call already produced plaintext, the leftover bytes go to
				// extraBuffer and ContinueAndMoreDataNeeded is returned. Otherwise MoreDataNeeded
				// is returned and extraBuffer is left as it was.
				if (size < STREAM_HEADER_SIZE)
				{
					if (contentFound)
					{
						extraBuffer.SetLength(0);
						if (inbuffer != null) 
						{
							extraBuffer.Write(inbuffer, 0, size);
							// Rewinding by the written length leaves extraBuffer at its start,
							// ready for the caller to read back the saved bytes. The same is done
							// wherever extraBuffer is filled.
							extraBuffer.Position -= size;
						}
						result = SspiReturnCode.ContinueAndMoreDataNeeded;
					}
					else
					{
						result = SspiReturnCode.MoreDataNeeded;
					}
					break;
				}

				// The whole input goes in as one data buffer and the other three start empty. The
				// provider decrypts in place and reports header, plaintext, trailer and surplus
				// bytes through these four slots, which is why TLS1_SECBUFFER_COUNT is four.
				pBuffers[0] = new SecBuffer(SECBUFFER_DATA, inbuffer);
				pBuffers[1] = new SecBuffer(SECBUFFER_EMPTY, null);
				pBuffers[2] = new SecBuffer(SECBUFFER_EMPTY, null);
				pBuffers[3] = new SecBuffer(SECBUFFER_EMPTY, null);

				SecBufferDesc inputDesc = new SecBufferDesc(SECBUFFER_VERSION, pBuffers);
				try
				{
					if (OSVer.IsWinNt)
					{
						statusCode = this.DecryptMessage(ref this.ctxtHandle, ref inputDesc, 0, IntPtr.Zero);
					}
					else
					{
						statusCode = this.UnsealMessage(ref this.ctxtHandle, ref inputDesc, 0, IntPtr.Zero);
					}

					result = SspiError.CheckSspiError(statusCode);

					// The slots are read back from the unmanaged descriptor because the provider
					// changes their types and lengths. The managed array still holds the values
					// set before the call.
					pBuffers[0] = new SecBuffer(inputDesc.pBuffers);
					pBuffers[1] = new SecBuffer(inputDesc.pBuffers, SecBuffer.Size);
					pBuffers[2] = new SecBuffer(inputDesc.pBuffers, SecBuffer.Size * 2);
					pBuffers[3] = new SecBuffer(inputDesc.pBuffers, SecBuffer.Size * 3);

					// The slots are scanned in index order, and the last matching case decides
					// decrypt. An extra buffer that follows the data buffer therefore keeps the
					// loop going.
					for (int i = 0; i < pBuffers.Length; i++)
					{
						switch (pBuffers[i].BufferType)
						{
							case SECBUFFER_DATA:
							{
								// With MoreDataNeeded or ClosingNeeded, the data slot still holds
								// input that was not decrypted. It replaces whatever extraBuffer
								// held, so the next read can put it in front of newly received
								// bytes. ClosingNeeded is kept as the result so the caller sees
								// the close request. MoreDataNeeded becomes
								// ContinueAndMoreDataNeeded, though a later slot in the scan may
								// change that again.
								if (result == SspiReturnCode.MoreDataNeeded
									|| result == SspiReturnCode.ClosingNeeded)
								{
									extraBuffer.SetLength(0);
									if (pBuffers[i].Buffer != null) 
									{
										extraBuffer.Write(pBuffers[i].Buffer, 0, pBuffers[i].Buffer.Length);
										extraBuffer.Position -= pBuffers[i].Buffer.Length;
									}
									if (result != SspiReturnCode.ClosingNeeded)
									{
										result = SspiReturnCode.ContinueAndMoreDataNeeded;
									}
								}
								else
								{
									// Records that this call produced plaintext, which changes how
									// a later short or incomplete remainder is reported.
									contentFound = true;
									if (pBuffers[i].Buffer != null) 
									{
										destination.Write(pBuffers[i].Buffer, 0, pBuffers[i].Buffer.Length);
									}
								}

								decrypt = false;
								break;
							}

							case SECBUFFER_EXTRA:
							{
								// The extra slot holds bytes received past the record just
								// decrypted. For example, 100 input bytes of which the first
								// record uses 70 leave a 30-byte extra buffer, and the next pass
								// decrypts those 30 bytes.
								size = pBuffers[i].Buffer.Length;
								inbuffer = pBuffers[i].Buffer;
								decrypt = true;
								break;
							}

							// A buffer of type 4 is what SSPI returns when a record is incomplete.
							// Scanning stops here. If this call already produced plaintext, the
							// current input is saved in extraBuffer and ContinueAndMoreDataNeeded
							// is returned. Otherwise the result becomes MoreDataNeeded, replacing
							// what the data slot set earlier in the scan.
							case SECBUFFER_STREAM_TRAILER:
							{
								if (contentFound)
								{
									extraBuffer.SetLength(0);
									if (inbuffer != null) 
									{
										extraBuffer.Write(inbuffer, 0, size);
										extraBuffer.Position -= size;
									}
									result = SspiReturnCode.ContinueAndMoreDataNeeded;
								}
								else
								{
									result = SspiReturnCode.MoreDataNeeded;
								}

								decrypt = false;
								// Moving i past the end ends the scan, so no slot after this one
								// is examined.
								i = pBuffers.Length;
								break;
							}
						}
					}
				}
				finally
				{
					// Frees the unmanaged copies made for the descriptor on every pass, including
					// when the provider call or a stream write throws.
					inputDesc.DisposeMembers();
				}
			}
			while(decrypt);

			return result;
		}

		/// <summary>
		/// Gets the stream sizes.
		/// </summary>
		/// <value>The stream sizes.</value>
		public SecPkgContext_StreamSizes StreamSizes
		{
			get
			{
				// A cbHeader of zero means the sizes have not been queried yet. They are fetched
				// once from the context and cached, so the context must be established before the
				// first Encrypt. A failed query is reported as BufferNotEnoughSize.
				if (this.streamSizes_.cbHeader == 0)
				{
					int res = this.QueryContextAttributes(ref this.ctxtHandle, 
						(int) SECPKG_ATTR.SECPKG_ATTR_STREAM_SIZES, ref this.streamSizes_);
					SspiError.SetSspiErrorIf(res != (int)SspiStatusCode.SEC_E_OK, (int) SspiStatusCode.BufferNotEnoughSize);
				}
				
				return this.streamSizes_;
			}
		}

		/// <summary>
		/// Gets the peer certificate.
		/// </summary>
		/// <value>In the client mode it contains the server certificate.</value>
		public Certificate PeerCertificate
		{
			get
			{
				return peerCertificate;
			}
		}

		/// <summary>
		/// Gets a value indicating whether client side server-authentication is provided successfully.
		/// </summary>
		/// <value><c>true</c> if [certified]; otherwise, <c>false</c>.</value>
		public bool Certified
		{
			get
			{
				return this.certified;
			}
		}

		/// <summary>
		/// Gets the status code of the last security operation.
		/// </summary>
		/// <value>The status code.</value>
		public int StatusCode
		{
			get
			{
				return this.statusCode;
			}
		}

		/// <summary>
		/// 	<para>Gets or sets the <see cref="CertificateVerifyFlags"/>.</para>
		/// </summary>
		/// <value>The certificate flags.</value>
		public CertificateVerifyFlags CertificateFlags
		{
			get
			{
				return certificateFlags;
			}
			set
			{
				certificateFlags = value;
			}
		}

		/// <summary>
		/// 	<para>Gets or sets the <see cref="TlsFlags"/>.</para>
		/// </summary>
		/// <value>The TLS flags.</value>
		public TlsFlags TlsFlags
		{
			get
			{
				return tlsFlags;
			}
			set
			{
				tlsFlags = value;
			}
		}

		#region IDisposable Members

		/// <summary>
		/// Releases all resources used by this <see cref="TlsSspi"/> instance.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			// The handles are already freed here, so finalization is not needed.
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
