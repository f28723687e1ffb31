using System;

namespace PelsaLio.InetSuite.Sspi
{
	/// <summary>
	/// Base Microsoft SSPI wrapper class.
	/// </summary>
	public abstract class NtAuthSspi : ISspiInterface, IDisposable
	{
		/// <summary>
		/// The security context handle.
		/// </summary>
		protected SecurityHandle ctxtHandle;

		/// <summary>
		/// The credentials handle.
		/// </summary>
		protected SecurityHandle credHandle;

		/// <summary>
		/// Instantiates the class.
		/// </summary>
		protected NtAuthSspi()
		{
			// Both handles must exist before DeleteSecHandles runs, because it reads them through
			// IsEmpty.
			credHandle = new SecurityHandle();
			ctxtHandle = new SecurityHandle();
			// This puts both handles in the same state DeleteSecHandles leaves them in. Any
			// non-empty handle is released before the object is used.
			DeleteSecHandles();
		}

		/// <summary>
		/// The destructor.
		/// </summary>
		~NtAuthSspi()
		{
			// The finalizer passes false. The base Dispose releases the native handles the same
			// way whatever the flag is.
			Dispose(false);
		}

		/// <summary>
		/// Deletes both credentials and context handlers.
		/// </summary>
		/// <param name="disposing">If this parameter is <b>false</b>, 
		/// the method is called from the destructor.</param>
		protected virtual void Dispose(bool disposing)
		{
			// Dispose() and the finalizer both end here. DeleteSecHandles checks IsEmpty first, so
			// a second call finds nothing left to release.
			DeleteSecHandles();
		}

		/// <summary>
		/// Deletes both credentials and context handlers.
		/// </summary>
		protected void DeleteSecHandles()
		{
			// The context is deleted before the credentials it was built from, which is the
			// reverse of the order they were acquired in.
			if (!ctxtHandle.IsEmpty())
			{
				this.DeleteSecurityContext(ref ctxtHandle);
				// Initialize resets the handle after release. A repeated call then does not hand
				// the same released handle to SSPI again.
				ctxtHandle.Initialize();
			}

			// The credentials go last because the context above may still refer to them.
			if (!credHandle.IsEmpty())
			{
				this.FreeCredentialsHandle(ref credHandle);
				credHandle.Initialize();
			}
		}

		#region Win32 SSPI interface

		/// <summary>
		/// Wraps the AcquireCredentialsHandle method
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="moduleName"></param>
        /// <param name="usage"></param>
        /// <param name="logonID"></param>
        /// <param name="authdata"></param>
        /// <param name="keyCallback"></param>
        /// <param name="keyArgument"></param>
        /// <param name="handle"></param>
        /// <param name="timestamp"></param>
        /// <returns></returns>
		public int AcquireCredentialsHandle(string principal,
			string moduleName,
			int usage,
			int logonID,
			ref AuthIdentity authdata,
			int keyCallback,
			int keyArgument,
			ref SecurityHandle handle,
			ref long timestamp)
		{
			// Every wrapper in this region picks the ANSI "A" entry points when OSVer.IsWin9x is
			// true and the WinNTSspi set otherwise. Each returns the raw SSPI status, where 0 is
			// success, and never throws; callers must check it.
			if (OSVer.IsWin9x)
			{
				return AuthWin9xSspi.AcquireCredentialsHandleA(principal, moduleName, usage, logonID, ref authdata, keyCallback, keyArgument, ref handle, ref timestamp);
			}

			return WinNTSspi.AcquireCredentialsHandleW(principal, moduleName, usage, logonID, ref authdata, keyCallback, keyArgument, ref handle, ref timestamp);

		}

		/// <summary>
        /// Wraps the AcquireCredentialsHandle method
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="moduleName"></param>
        /// <param name="usage"></param>
        /// <param name="logonID"></param>
        /// <param name="authdata"></param>
        /// <param name="keyCallback"></param>
        /// <param name="keyArgument"></param>
        /// <param name="handle"></param>
        /// <param name="timestamp"></param>
        /// <returns></returns>
		public int AcquireCredentialsHandle(string principal,
			string moduleName,
			int usage,
			int logonID,
			IntPtr authdata,
			int keyCallback,
			int keyArgument,
			ref SecurityHandle handle,
			ref long timestamp)
		{
			// authdata is a raw pointer in this overload. GenCredentialHandle passes IntPtr.Zero
			// through it so that SSPI uses the credentials of the current logon session.
			if (OSVer.IsWin9x)
			{
				return AuthWin9xSspi.AcquireCredentialsHandleA(principal, moduleName, usage, logonID, authdata, keyCallback, keyArgument, ref handle, ref timestamp);
			}

			return WinNTSspi.AcquireCredentialsHandleW(principal, moduleName, usage, logonID, authdata, keyCallback, keyArgument, ref handle, ref timestamp);

		}

		/// <summary>
        /// Wraps the AcquireCredentialsHandle method
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="moduleName"></param>
        /// <param name="usage"></param>
        /// <param name="logonID"></param>
        /// <param name="authdata"></param>
        /// <param name="keyCallback"></param>
        /// <param name="keyArgument"></param>
        /// <param name="handle"></param>
        /// <param name="timestamp"></param>
        /// <returns></returns>
		public int AcquireCredentialsHandle(string principal,
			string moduleName,
			int usage,
			int logonID,
			ref SChannelCred authdata,
			int keyCallback,
			int keyArgument,
			ref SecurityHandle handle,
			ref long timestamp)
		{
			// This overload takes an SChannelCred structure instead of an identity. The dispatch
			// is the same as the other overloads.
			if (OSVer.IsWin9x)
			{
				return AuthWin9xSspi.AcquireCredentialsHandleA(principal, moduleName, usage, logonID, ref authdata, keyCallback, keyArgument, ref handle, ref timestamp);
			}

			return WinNTSspi.AcquireCredentialsHandleW(principal, moduleName, usage, logonID, ref authdata, keyCallback, keyArgument, ref handle, ref timestamp);

		}

		/// <summary>
        /// Wraps the DecryptMessage function
        /// </summary>
        /// <param name="contextHandle"></param>
        /// <param name="message"></param>
        /// <param name="messageSeqNo"></param>
        /// <param name="pfQOP"></param>
        /// <returns></returns>
		public int DecryptMessage(ref SecurityHandle contextHandle, 
			ref SecBufferDesc message, 
			int messageSeqNo, 
			IntPtr pfQOP)
		{
			// The status is passed back unchecked, so a failed decryption shows up only in the
			// return value.
			if (OSVer.IsWin9x)
			{
				return AuthWin9xSspi.DecryptMessage(ref contextHandle, ref message, messageSeqNo, pfQOP);
			}

			return WinNTSspi.DecryptMessage(ref contextHandle, ref message, messageSeqNo, pfQOP);

		}

		/// <summary>
        /// Wraps the DeleteSecurityContext method
        /// </summary>
        /// <param name="handle"></param>
        /// <returns></returns>
		public int DeleteSecurityContext(ref SecurityHandle handle)
		{
			// DeleteSecHandles calls this and then calls Initialize on the handle. Any other
			// caller must reset the handle the same way.
			if (OSVer.IsWin9x)
			{
				return AuthWin9xSspi.DeleteSecurityContext(ref handle);
			}

			return WinNTSspi.DeleteSecurityContext(ref handle);

		}

		/// <summary>
        /// Wraps the EncryptMessage function
        /// </summary>
        /// <param name="contextHandle"></param>
        /// <param name="qualityOfProtection"></param>
        /// <param name="input"></param>
        /// <param name="sequenceNumber"></param>
        /// <returns></returns>
		public int EncryptMessage(ref SecurityHandle contextHandle,
			int qualityOfProtection,
			ref SecBufferDesc input,
			int sequenceNumber)
		{
			if (OSVer.IsWin9x)
			{
				return AuthWin9xSspi.EncryptMessage(ref contextHandle, qualityOfProtection, ref input, sequenceNumber);
			}

			return WinNTSspi.EncryptMessage(ref contextHandle, qualityOfProtection, ref input, sequenceNumber);

		}

		/// <summary>
        /// Wraps the EnumerateSecurityPackages method
        /// </summary>
        /// <param name="pkgnum"></param>
        /// <param name="arrayptr"></param>
        /// <returns></returns>
		public int EnumerateSecurityPackages(out int pkgnum, out IntPtr arrayptr)
		{
			// arrayptr points to memory that SSPI allocates. It must be released with
			// FreeContextBuffer, not by the managed heap.
			if (OSVer.IsWin9x)
			{
				return AuthWin9xSspi.EnumerateSecurityPackagesA(out pkgnum, out arrayptr);
			}

			return WinNTSspi.EnumerateSecurityPackagesW(out pkgnum, out arrayptr);

		}

		/// <summary>
        /// Wraps the FreeContextBuffer method
        /// </summary>
        /// <param name="contextBuffer"></param>
        /// <returns></returns>
		public int FreeContextBuffer(IntPtr contextBuffer)
		{
			// This frees buffers that SSPI allocated, such as output tokens requested with an
			// ALLOCATE_MEMORY flag and the package array from EnumerateSecurityPackages.
			if (OSVer.IsWin9x)
			{
				return AuthWin9xSspi.FreeContextBuffer(contextBuffer);
			}

			return WinNTSspi.FreeContextBuffer(contextBuffer);

		}

		/// <summary>
        /// Wraps the FreeCredentialsHandle method
        /// </summary>
        /// <param name="handle"></param>
        /// <returns></returns>
		public int FreeCredentialsHandle(ref SecurityHandle handle)
		{
			if (OSVer.IsWin9x)
			{
				return AuthWin9xSspi.FreeCredentialsHandle(ref handle);
			}

			return WinNTSspi.FreeCredentialsHandle(ref handle);

		}

		/// <summary>
		/// Wraps the InitializeSecurityContext method
		/// </summary>
		/// <param name="credentialHandle"></param>
        /// <param name="context"></param>
		/// <param name="targetName"></param>
        /// <param name="requirements"></param>
        /// <param name="reservedI"></param>
        /// <param name="endianness"></param>
        /// <param name="inputBuffer"></param>
        /// <param name="reservedII"></param>
        /// <param name="newContext"></param>
        /// <param name="outputBuffer"></param>
        /// <param name="attributes"></param>
        /// <param name="timestamp"></param>
        /// <returns></returns>
		public int InitializeSecurityContext(ref SecurityHandle credentialHandle,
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
			// This overload serves continuation calls. The client passes ctxtHandle as both the
			// existing and the new context, so the handshake carries on in one handle.
			if (OSVer.IsWin9x)
			{
				return AuthWin9xSspi.InitializeSecurityContextA(ref credentialHandle,
					ref context,
					targetName,
					requirements,
					reservedI,
					endianness,
					ref inputBuffer,
					reservedII,
					ref newContext,
					ref outputBuffer,
					ref attributes,
					ref timestamp);
			}

			return WinNTSspi.InitializeSecurityContextW(ref credentialHandle,
				ref context,
				targetName,
				requirements,
				reservedI,
				endianness,
				ref inputBuffer,
				reservedII,
				ref newContext,
				ref outputBuffer,
				ref attributes,
				ref timestamp);

		}

		/// <summary>
		/// Wraps the InitializeSecurityContext method
		/// </summary>
		/// <param name="credentialHandle"></param>
        /// <param name="context"></param>
		/// <param name="targetName"></param>
        /// <param name="requirements"></param>
        /// <param name="reservedI"></param>
        /// <param name="endianness"></param>
        /// <param name="inputBuffer"></param>
        /// <param name="reservedII"></param>
        /// <param name="newContext"></param>
        /// <param name="outputBuffer"></param>
        /// <param name="attributes"></param>
        /// <param name="timestamp"></param>
        /// <returns></returns>
		public int InitializeSecurityContext(ref SecurityHandle credentialHandle,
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
			// Passing IntPtr.Zero for both context and inputBuffer starts a new client handshake
			// with no earlier context and no server token.
			if (OSVer.IsWin9x)
			{
				return AuthWin9xSspi.InitializeSecurityContextA(ref credentialHandle,
					context,
					targetName,
					requirements,
					reservedI,
					endianness,
					inputBuffer,
					reservedII,
					ref newContext,
					ref outputBuffer,
					ref attributes,
					ref timestamp);
			}

			return WinNTSspi.InitializeSecurityContextW(ref credentialHandle,
				context,
				targetName,
				requirements,
				reservedI,
				endianness,
				inputBuffer,
				reservedII,
				ref newContext,
				ref outputBuffer,
				ref attributes,
				ref timestamp);

		}

		/// <summary>
		/// Wraps the InitializeSecurityContext method
		/// </summary>
		/// <param name="credentialHandle"></param>
        /// <param name="context"></param>
		/// <param name="targetName"></param>
        /// <param name="requirements"></param>
        /// <param name="reservedI"></param>
        /// <param name="endianness"></param>
        /// <param name="inputBuffer"></param>
        /// <param name="reservedII"></param>
        /// <param name="newContext"></param>
        /// <param name="outputBuffer"></param>
        /// <param name="attributes"></param>
        /// <param name="timestamp"></param>
        /// <returns></returns>
		public int InitializeSecurityContext(ref SecurityHandle credentialHandle,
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
			// This is the same as the ref-context overload, except that the target name and the
			// input are raw pointers.
			if (OSVer.IsWin9x)
			{
				return AuthWin9xSspi.InitializeSecurityContextA(ref credentialHandle,
					ref context,
					targetName,
					requirements,
					reservedI,
					endianness,
					inputBuffer,
					reservedII,
					ref newContext,
					ref outputBuffer,
					ref attributes,
					ref timestamp);
			}

			return WinNTSspi.InitializeSecurityContextW(ref credentialHandle,
				ref context,
				targetName,
				requirements,
				reservedI,
				endianness,
				inputBuffer,
				reservedII,
				ref newContext,
				ref outputBuffer,
				ref attributes,
				ref timestamp);

		}

		/// <summary>
        /// Wraps the QueryContextAttributes method
        /// </summary>
        /// <param name="ContextHandle"></param>
        /// <param name="ulAttribute"></param>
        /// <param name="name"></param>
        /// <returns></returns>
		public int QueryContextAttributes(ref SecurityHandle ContextHandle, int ulAttribute, ref IntPtr name)
		{
			// This overload is for attributes whose result fits in a single pointer-sized value.
			if (OSVer.IsWin9x)
			{
				return AuthWin9xSspi.QueryContextAttributes(ref ContextHandle, ulAttribute, ref name);
			}

			return WinNTSspi.QueryContextAttributes(ref ContextHandle, ulAttribute, ref name);

		}

	    /// <summary>
	    /// Wraps the QueryContextAttributes method
	    /// </summary>
	    /// <param name="ContextHandle"></param>
	    /// <param name="ulAttribute"></param>
	    /// <param name="name"></param>
	    /// <returns></returns>
	    public int QueryContextAttributes(ref SecurityHandle ContextHandle, int ulAttribute, ref SecPkgContext_StreamSizes name)
		{
			// This overload is for the stream-sizes attribute, which SSPI writes into the
			// structure passed by ref.
			if (OSVer.IsWin9x)
			{
				return AuthWin9xSspi.QueryContextAttributes(ref ContextHandle, ulAttribute, ref name);
			}

			return WinNTSspi.QueryContextAttributes(ref ContextHandle, ulAttribute, ref name);

		}

		/// <summary>
        /// Wraps the QueryCredentialAttributes method
        /// </summary>
        /// <param name="phContext"></param>
        /// <param name="attribute"></param>
        /// <param name="buffer"></param>
        /// <returns></returns>
		public int QueryCredentialAttributes(ref SecurityHandle phContext, int attribute, IntPtr buffer)
		{
			if (OSVer.IsWin9x)
			{
				return AuthWin9xSspi.QueryCredentialAttributes(ref phContext, attribute, buffer);
			}

			return WinNTSspi.QueryCredentialAttributes(ref phContext, attribute, buffer);

		}

		/// <summary>
        /// Wraps the SealMessage function
        /// </summary>
        /// <param name="contextHandle"></param>
        /// <param name="qualityOfProtection"></param>
        /// <param name="input"></param>
        /// <param name="sequenceNumber"></param>
        /// <returns></returns>
		public int SealMessage(ref SecurityHandle contextHandle,
			int qualityOfProtection,
			ref SecBufferDesc input,
			int sequenceNumber)
		{
			if (OSVer.IsWin9x)
			{
				return AuthWin9xSspi.SealMessage(ref contextHandle, qualityOfProtection, ref input, sequenceNumber);
			}

			return WinNTSspi.SealMessage(ref contextHandle, qualityOfProtection, ref input, sequenceNumber);

		}

		/// <summary>
        /// Wraps the UnsealMessage function
        /// </summary>
        /// <param name="contextHandle"></param>
        /// <param name="message"></param>
        /// <param name="messageSeqNo"></param>
        /// <param name="pfQOP"></param>
        /// <returns></returns>
		public int UnsealMessage(ref SecurityHandle contextHandle, ref SecBufferDesc message, int messageSeqNo, IntPtr pfQOP)
		{
			if (OSVer.IsWin9x)
			{
				return AuthWin9xSspi.UnsealMessage(ref contextHandle, ref message, messageSeqNo, pfQOP);
			}

			return WinNTSspi.UnsealMessage(ref contextHandle, ref message, messageSeqNo, pfQOP);

		}

		/// <summary>
        /// Wraps the AcceptSecurityContext method
        /// </summary>
        /// <param name="credentialHandle"></param>
        /// <param name="context"></param>
        /// <param name="inputBuffer"></param>
        /// <param name="requirements"></param>
        /// <param name="targetDataRep"></param>
        /// <param name="newContext"></param>
        /// <param name="outputBuffer"></param>
        /// <param name="attributes"></param>
        /// <param name="timestamp"></param>
        /// <returns></returns>
		public int AcceptSecurityContext(ref SecurityHandle credentialHandle,
			ref SecurityHandle context,
			ref SecBufferDesc inputBuffer,
			int requirements,
			int targetDataRep,
			ref SecurityHandle newContext,
			ref SecBufferDesc outputBuffer,
			ref int attributes,
			ref long timestamp)
		{
			// This overload continues an existing server context with an input token from the
			// client.
			if (OSVer.IsWin9x)
			{
				return AuthWin9xSspi.AcceptSecurityContext(ref credentialHandle,
					ref context,
					ref inputBuffer,
					requirements,
					targetDataRep,
					ref newContext,
					ref outputBuffer,
					ref attributes,
					ref timestamp);
			}

			return WinNTSspi.AcceptSecurityContext(ref credentialHandle,
				ref context,
				ref inputBuffer,
				requirements,
				targetDataRep,
				ref newContext,
				ref outputBuffer,
				ref attributes,
				ref timestamp);

		}

		/// <summary>
        /// Wraps the AcceptSecurityContext method
        /// </summary>
        /// <param name="credentialHandle"></param>
        /// <param name="context"></param>
        /// <param name="inputBuffer"></param>
        /// <param name="requirements"></param>
        /// <param name="targetDataRep"></param>
        /// <param name="newContext"></param>
        /// <param name="outputBuffer"></param>
        /// <param name="attributes"></param>
        /// <param name="timestamp"></param>
        /// <returns></returns>
		public int AcceptSecurityContext(ref SecurityHandle credentialHandle,
			IntPtr context,
			IntPtr inputBuffer,
			int requirements,
			int targetDataRep,
			ref SecurityHandle newContext,
			ref SecBufferDesc outputBuffer,
			ref int attributes,
			ref long timestamp)
		{
			// With both pointers zero, the server accepts with no earlier context and no client
			// token.
			if (OSVer.IsWin9x)
			{
				return AuthWin9xSspi.AcceptSecurityContext(ref credentialHandle,
					context,
					inputBuffer,
					requirements,
					targetDataRep,
					ref newContext,
					ref outputBuffer,
					ref attributes,
					ref timestamp);
			}

			return WinNTSspi.AcceptSecurityContext(ref credentialHandle,
				context,
				inputBuffer,
				requirements,
				targetDataRep,
				ref newContext,
				ref outputBuffer,
				ref attributes,
				ref timestamp);

		}

		/// <summary>
        /// Wraps the AcceptSecurityContext method
        /// </summary>
        /// <param name="credentialHandle"></param>
        /// <param name="context"></param>
        /// <param name="inputBuffer"></param>
        /// <param name="requirements"></param>
        /// <param name="targetDataRep"></param>
        /// <param name="newContext"></param>
        /// <param name="outputBuffer"></param>
        /// <param name="attributes"></param>
        /// <param name="timestamp"></param>
        /// <returns></returns>
		public int AcceptSecurityContext(ref SecurityHandle credentialHandle,
			IntPtr context,
			ref SecBufferDesc inputBuffer,
			int requirements,
			int targetDataRep,
			ref SecurityHandle newContext,
			ref SecBufferDesc outputBuffer,
			ref int attributes,
			ref long timestamp)
		{
			// This is the first server call when the client has already sent a token: there is no
			// context yet, but there is input.
			if (OSVer.IsWin9x)
			{
				return AuthWin9xSspi.AcceptSecurityContext(ref credentialHandle,
					context,
					ref inputBuffer,
					requirements,
					targetDataRep,
					ref newContext,
					ref outputBuffer,
					ref attributes,
					ref timestamp);
			}

			return WinNTSspi.AcceptSecurityContext(ref credentialHandle,
				context,
				ref inputBuffer,
				requirements,
				targetDataRep,
				ref newContext,
				ref outputBuffer,
				ref attributes,
				ref timestamp);

		}

		/// <summary>
        /// Wraps the AcceptSecurityContext method
        /// </summary>
        /// <param name="credentialHandle"></param>
        /// <param name="context"></param>
        /// <param name="inputBuffer"></param>
        /// <param name="requirements"></param>
        /// <param name="targetDataRep"></param>
        /// <param name="newContext"></param>
        /// <param name="outputBuffer"></param>
        /// <param name="attributes"></param>
        /// <param name="timestamp"></param>
        /// <returns></returns>
		public int AcceptSecurityContext(ref SecurityHandle credentialHandle,
			ref SecurityHandle context,
			IntPtr inputBuffer,
			int requirements,
			int targetDataRep,
			IntPtr newContext,
			ref SecBufferDesc outputBuffer,
			ref int attributes,
			ref long timestamp)
		{
			// This overload lets a caller pass IntPtr.Zero for newContext. The server does this
			// when it continues without an input token.
			if (OSVer.IsWin9x)
			{
				return AuthWin9xSspi.AcceptSecurityContext(ref credentialHandle,
					ref context,
					inputBuffer,
					requirements,
					targetDataRep,
					newContext,
					ref outputBuffer,
					ref attributes,
					ref timestamp);
			}

			return WinNTSspi.AcceptSecurityContext(ref credentialHandle,
				ref context,
				inputBuffer,
				requirements,
				targetDataRep,
				newContext,
				ref outputBuffer,
				ref attributes,
				ref timestamp);

		}

		/// <summary>
        /// Wraps the ApplyControlToken method
        /// </summary>
        /// <param name="contextHandle"></param>
        /// <param name="input"></param>
        /// <returns></returns>
		public int ApplyControlToken(ref SecurityHandle contextHandle, ref SecBufferDesc input)
		{
			if (OSVer.IsWin9x)
			{
				return AuthWin9xSspi.ApplyControlToken(ref contextHandle, ref input);
			}

			return WinNTSspi.ApplyControlToken(ref contextHandle, ref input);

		}

		/// <summary>
        /// Wraps the CompleteAuthToken method
        /// </summary>
        /// <param name="contextHandle"></param>
        /// <param name="token"></param>
        /// <returns></returns>
		public int CompleteAuthToken(ref SecurityHandle contextHandle, ref SecBufferDesc token)
		{
			// Callers reach this only when the status is SEC_I_COMPLETE_NEEDED or
			// SEC_I_COMPLETE_AND_CONTINUE.
			if (OSVer.IsWin9x)
			{
				return AuthWin9xSspi.CompleteAuthToken(ref contextHandle, ref token);
			}

			return WinNTSspi.CompleteAuthToken(ref contextHandle, ref token);

		}

		/// <summary>
        /// Wraps the ImpersonateSecurityContext method
        /// </summary>
        /// <param name="contextHandle"></param>
        /// <returns></returns>
		public int ImpersonateSecurityContext(ref SecurityHandle contextHandle)
		{
			// Impersonation applies to the calling thread. RevertSecurityContext must be called on
			// the same thread to end it.
			if (OSVer.IsWin9x)
			{
				return AuthWin9xSspi.ImpersonateSecurityContext(ref contextHandle);
			}

			return WinNTSspi.ImpersonateSecurityContext(ref contextHandle);

		}

		/// <summary>
        /// Wraps the RevertSecurityContext method
        /// </summary>
        /// <param name="contextHandle"></param>
        /// <returns></returns>
		public int RevertSecurityContext(ref SecurityHandle contextHandle)
		{
			if (OSVer.IsWin9x)
			{
				return AuthWin9xSspi.RevertSecurityContext(ref contextHandle);
			}

			return WinNTSspi.RevertSecurityContext(ref contextHandle);

		}

		#endregion

		#region SSPI

		/// <summary>
		/// Creates Microsoft SSPI-compliant client-side credentials handle.
		/// </summary>
		/// <param name="package">Can be "NTLM" or "Kerberos".</param>
        /// <param name="credentialUse"></param>
        /// <param name="authIdentity">Authentication data on the client side.</param>
		protected void GenCredentialHandle(string package, CredentialUseFlags credentialUse, AuthIdentityWrapper authIdentity)
		{
			// The new handle is written straight into credHandle. Callers run DeleteSecHandles
			// first so that an earlier handle is freed, not overwritten.
			long timestamp = 0;
			int res = 0;

			// A null wrapper means no explicit identity. In that case IntPtr.Zero goes to SSPI and
			// the default logon credentials apply.
			if (authIdentity != null)
			{
				res = AcquireCredentialsHandle(null, package, (int) credentialUse, 
					0, ref authIdentity.Identity, 0, 0, ref credHandle, ref timestamp);
			}
			else
			{
				res = AcquireCredentialsHandle(null, package, (int) credentialUse, 
					0, IntPtr.Zero, 0, 0, ref credHandle, ref timestamp);
			}

			// Any nonzero status becomes an SspiError. The expiry written to timestamp is
			// discarded.
			if (res != 0)
			{
				throw new SspiError(SspiError.GetSspiErrorMessage(res), res);
			}
		}

		#endregion


		#region IDisposable Members

		/// <summary>
		/// Called by a client for deleting secure handles.
		/// </summary>
		public void Dispose()
		{
			// SuppressFinalize stops the finalizer from running after an explicit Dispose. If it
			// did run, the IsEmpty checks would make it do nothing.
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		#endregion

		/// <summary>
		/// Contains auhenitication data for the <see cref="NtAuthSspi"/> class.
		/// </summary>
		protected class AuthIdentityWrapper
		{
			/// <summary>
			/// The authentication data.
			/// </summary>
			public AuthIdentity Identity;
		}

	}
}
