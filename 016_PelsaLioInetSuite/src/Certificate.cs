using System;
using System.Runtime.InteropServices;
using PelsaLio.InetSuite.CryptApi;
using System.Text;
using System.Globalization;

namespace PelsaLio.InetSuite
{
	/// <summary>Represents an X.509 certificate.</summary>
	/// <remarks><para>By using <b>Certificate</b> objects, you can sign data, or encrypt, and decrypt data.</para>
	/// <para>The <b>Certificate</b> class implements the IDisposable interface and requires to call the
	/// Dispose method when the instance is no longer needed.</para></remarks>
	public class Certificate : IDisposable
	{
		private IntPtr certContext;

		private string issuedTo;
		private string email;
		private string issuedBy;
		private DateTime validTo;
		private DateTime validFrom;
		private string serialNumber;
		private string friendlyName;
		private string[] usage;

		private CertificateVersion version;
		private string signatureAlgorithm;
		private string signatureAlgorithmName;
		private string publicKeyAlgorithm;
		private string publicKeyAlgorithmName;
		private string subject;
		private string privateKey;
		
		private static IntPtr GetSignerCertificate(IntPtr pvGetArg, int dwCertEncodingType, IntPtr pSignerId, IntPtr hMsgCertStore)
		{
			return CryptWin32.CertDuplicateCertificateContext(pvGetArg);
		}

		private string GetOidInfo(byte[] oid)
		{
			IntPtr infoPtr = CryptWin32.CryptFindOIDInfo((int)OidInfoFlags.CRYPT_OID_INFO_OID_KEY, oid, 0);
			if (infoPtr != IntPtr.Zero)
			{
				CRYPT_OID_INFO info = (CRYPT_OID_INFO)Marshal.PtrToStructure(infoPtr, typeof(CRYPT_OID_INFO));
				return info.pwszName;
			}

            return Translator.GetString(oid, "ASCII");
		}
		
		private string GetEmailFromSubject()
		{
			string result = string.Empty;

			//Subject Name
			int dataSize = 0;

			CERT_INFO certInfo = (CERT_INFO)Marshal.PtrToStructure(Context.pCertInfo, typeof(CERT_INFO));
			if (CryptWin32.CryptDecodeObject(CryptWin32.X509_ASN_ENCODING | CryptWin32.PKCS_7_ASN_ENCODING,
                CryptConst.X509_NAME, 
                certInfo.Subject.pbData, certInfo.Subject.cbData, 
                0, IntPtr.Zero, ref dataSize))
			{
                using (CryptData subjectData = new CryptData(dataSize))
                {
                    CryptWin32.CryptDecodeObject(CryptWin32.X509_ASN_ENCODING | CryptWin32.PKCS_7_ASN_ENCODING,
                        CryptConst.X509_NAME,
                        certInfo.Subject.pbData, certInfo.Subject.cbData,
                        0, subjectData.Data, ref dataSize);

                    CERT_NAME_INFO nameInfo = (CERT_NAME_INFO)Marshal.PtrToStructure(subjectData.Data, typeof(CERT_NAME_INFO));
                    for (int i = 0; i < nameInfo.cRDN; i++)
                    {
                        IntPtr rdnPtr = new IntPtr(nameInfo.rgRDN.ToInt64() + i * Marshal.SizeOf(typeof(CERT_RDN)));
                        CERT_RDN rdn = (CERT_RDN)Marshal.PtrToStructure(rdnPtr, typeof(CERT_RDN));

                        for (int j = 0; j < rdn.cRDNAttr; j++)
                        {
                            IntPtr rdnAttrPtr = new IntPtr(rdn.rgRDNAttr.ToInt64() + j * Marshal.SizeOf(typeof(CERT_RDN_ATTR)));
                            CERT_RDN_ATTR rdnAttr = (CERT_RDN_ATTR)Marshal.PtrToStructure(rdnAttrPtr, typeof(CERT_RDN_ATTR));

                            if (rdnAttr.pszObjId.ToLower(CultureInfo.InvariantCulture).IndexOf(CryptConst.szOID_RSA_emailAddr) > -1)
                            {
                                result = Marshal.PtrToStringAnsi(rdnAttr.Value.pbData);
                                break;
                            }
                        }

                        if (result.Length > 0)
                        {
                            break;
                        }
                    }
                }
			}

			return result;
		}

		private string GetEmailFromAltSubject()
		{
			string result = string.Empty;

			//SubjectAltName
			CERT_INFO certInfo = (CERT_INFO)Marshal.PtrToStructure(Context.pCertInfo, typeof(CERT_INFO));
			IntPtr subjectExtPtr = CryptWin32.CertFindExtension(CryptConst.szOID_SUBJECT_ALT_NAME2, certInfo.cExtension, certInfo.rgExtension);
			if (subjectExtPtr != IntPtr.Zero)
			{
				CERT_EXTENSION subjectExt = (CERT_EXTENSION)Marshal.PtrToStructure(subjectExtPtr, typeof(CERT_EXTENSION));
				int subjectExtSize = 0;

				if (CryptWin32.CryptDecodeObject(CryptWin32.X509_ASN_ENCODING | CryptWin32.PKCS_7_ASN_ENCODING,
                    CryptConst.szOID_SUBJECT_ALT_NAME2,
                    subjectExt.Value.pbData, subjectExt.Value.cbData, 
                    0, IntPtr.Zero, ref subjectExtSize))
				{
                    using (CryptData subjectExtData = new CryptData(subjectExtSize))
                    {
                        CryptWin32.CryptDecodeObject(CryptWin32.X509_ASN_ENCODING | CryptWin32.PKCS_7_ASN_ENCODING,
                            CryptConst.szOID_SUBJECT_ALT_NAME2,
                            subjectExt.Value.pbData, subjectExt.Value.cbData,
                            0, subjectExtData.Data, ref subjectExtSize);

                        CERT_ALT_NAME_INFO subjectAltName = (CERT_ALT_NAME_INFO)Marshal.PtrToStructure(subjectExtData.Data, typeof(CERT_ALT_NAME_INFO));

                        for (int i = 0; i < subjectAltName.cAltEntry; i++)
                        {
                            IntPtr subjectAltEntryPtr = (IntPtr)((long)subjectAltName.rgAltEntry + i * Marshal.SizeOf(typeof(CERT_ALT_NAME_ENTRY)));
                            int altEntryType = Marshal.ReadInt32(subjectAltEntryPtr);

                            if (altEntryType == CryptConst.CERT_ALT_NAME_RFC822_NAME)
                            {
                                result = ((CERT_ALT_NAME_ENTRY)Marshal.PtrToStructure(subjectAltEntryPtr, typeof(CERT_ALT_NAME_ENTRY))).pwszRfc822Name;
                                break;
                            }
                        }
                    }
                }
			}

			return result;
		}

		private bool CheckUsage(string oid)
		{
			if (Usage == null || Usage.Length == 0) return true;

			return Array.IndexOf<string>(Usage, oid) > -1;
		}

		private string GetDecodedName(int type, int flags)
		{
			StringBuilder sb = new StringBuilder(0);

			int needed = CryptWin32.CertGetNameStringW(certContext, type, flags, IntPtr.Zero, sb, 0);
			if (needed > 1)
			{
				sb.Capacity = needed;
				CryptWin32.CertGetNameStringW(certContext, type, flags, IntPtr.Zero, sb, needed);
				return sb.ToString();
			}

			return string.Empty;
		}

		private string GetSubjectString()
		{
			CERT_INFO certInfo = (CERT_INFO)Marshal.PtrToStructure(Context.pCertInfo, typeof(CERT_INFO));
            int needed = CryptWin32.CertNameToStrW(Context.dwCertEncodingType, ref certInfo.Subject, CryptWin32.CERT_NAME_STR_NO_PLUS_FLAG | CryptWin32.CERT_X500_NAME_STR, IntPtr.Zero, 0);
			if (needed < 1) return string.Empty;

            char[] pszBuf = new char[needed];
            needed = CryptWin32.CertNameToStrW(Context.dwCertEncodingType, ref certInfo.Subject, CryptWin32.CERT_NAME_STR_NO_PLUS_FLAG | CryptWin32.CERT_X500_NAME_STR, pszBuf, needed);
			if (needed < 1) return string.Empty;

            return new string(pszBuf, 0, needed - 1);
		}

		private string GetPrivateKey()
		{
			int propSize = 0;
			if (CryptWin32.CertGetCertificateContextProperty(ContextPtr, CryptConst.CERT_KEY_PROV_INFO_PROP_ID, IntPtr.Zero, ref propSize))
			{
				using (CryptData propData = new CryptData(propSize))
				{
					CryptWin32.CertGetCertificateContextProperty(ContextPtr, CryptConst.CERT_KEY_PROV_INFO_PROP_ID, propData.Data, ref propSize);
					CRYPT_KEY_PROV_INFO keyProv = (CRYPT_KEY_PROV_INFO)Marshal.PtrToStructure(propData.Data, typeof(CRYPT_KEY_PROV_INFO));
					return keyProv.pwszContainerName;
				}
			}

			return string.Empty;
		}

		private string GetFriendlyName()
		{
			int dataSize = 0;
			if (!CryptWin32.CertGetCertificateContextProperty(certContext, CryptConst.CERT_FRIENDLY_NAME_PROP_ID, IntPtr.Zero, ref dataSize)) return string.Empty;
			if (dataSize < 1) return string.Empty;

			CryptData data = new CryptData(dataSize + 1);
			try
			{
				CryptWin32.CertGetCertificateContextProperty(certContext, CryptConst.CERT_FRIENDLY_NAME_PROP_ID, data.Data, ref dataSize);
				return Marshal.PtrToStringUni(data.Data);
			}
			finally
			{
				if (data != null) ((IDisposable)data).Dispose();
			}
		}

		private void SetFriendlyName(string name)
		{
			if (name == null) name = string.Empty;

            using (CryptData data = new CryptData())
            {
                byte[] arr = Translator.GetBytes(name, "Unicode");

                data.Allocate(arr.Length + 2);
                Marshal.Copy(arr, 0, data.Data, arr.Length);
                Marshal.WriteInt16(data.Data, arr.Length, 0);

                CRYPT_DATA_BLOB blob;
                blob.cbData = data.DataSize;
                blob.pbData = data.Data;

                if (!CryptWin32.CertSetCertificateContextProperty(
                    ContextPtr, CryptConst.CERT_FRIENDLY_NAME_PROP_ID, 0, ref blob))
                    throw new CryptError(CryptWin32.GetLastErrorText(), CryptWin32.GetLastError());
            }
		}

		private string[] GetUsageFlags()
		{
			int propSize = 0;
			if (!CryptWin32.CertGetEnhancedKeyUsage(ContextPtr, 0, IntPtr.Zero, ref propSize) || propSize == 0)
			{
				if (CryptWin32.GetLastError() == CryptConst.CRYPT_E_NOT_FOUND)
				{
					//Extension not found is not an Error
					return null;
				}

				throw new CryptError(CryptWin32.GetLastErrorText(), CryptWin32.GetLastError());
			}

			CryptData propData = new CryptData(propSize);
			try
			{
				CryptWin32.CertGetEnhancedKeyUsage(ContextPtr, 0, propData.Data, ref propSize);
				CERT_ENHKEY_USAGE usage = (CERT_ENHKEY_USAGE)Marshal.PtrToStructure(propData.Data, typeof(CERT_ENHKEY_USAGE));

				StringCollectionEx res = new StringCollectionEx();
				for (int i = 0; i < usage.cUsageIdentifier; i++)
				{
					IntPtr p = Marshal.ReadIntPtr(usage.rgpszUsageIdentifier, i * IntPtr.Size);
					res.Add(Marshal.PtrToStringAnsi(p));
				}
				
				if (res.Count > 0) return res.ToArray();
				return null;
			}
			finally
			{
				if (propData != null) ((IDisposable)propData).Dispose();
			}
		}

		private void SetUsageFlags(string[] flags)
		{
			if (flags == null || flags.Length == 0)
			{
				// No usage means no restriction, as CheckUsage reads it: the property is removed
				// rather than written empty, which would make the certificate valid for no purpose.
				if (!CryptWin32.CertSetEnhancedKeyUsage(ContextPtr, IntPtr.Zero))
				{
					throw new CryptError(CryptWin32.GetLastErrorText(), CryptWin32.GetLastError());
				}
				return;
			}

			CERT_ENHKEY_USAGE usage;
			usage.cUsageIdentifier = flags.Length;
			
			using (CryptData propData = new CryptData(flags.Length * IntPtr.Size))
			{
				usage.rgpszUsageIdentifier = propData.Data;
				
				IntPtr[] pArr = new IntPtr[flags.Length];
				try
				{
					for (int i = 0; i < flags.Length; i++)
					{
						IntPtr p = Marshal.StringToHGlobalAnsi(flags[i]);
						pArr[i] = p;

						Marshal.WriteIntPtr(usage.rgpszUsageIdentifier, i * IntPtr.Size, p);
					}

					if (!CryptWin32.CertSetEnhancedKeyUsage(ContextPtr, ref usage))
					{
						throw new CryptError(CryptWin32.GetLastErrorText(), CryptWin32.GetLastError());
					}
				}
				finally
				{
					foreach (IntPtr p in pArr)
					{
						Marshal.FreeHGlobal(p);
					}
				}
			}
		}

		private string GetBinToHex(CRYPT_DATA_BLOB blob)
		{
			if ((blob.cbData == 0) || (blob.pbData == IntPtr.Zero)) return string.Empty;

			string res = "";
			for (int i = blob.cbData - 1; i >= 0; i--)
			{
				byte b = Marshal.ReadByte(blob.pbData, i);
				res += b.ToString("X2", CultureInfo.InvariantCulture);
			}

			return res;
		}

		private void GetCertInfo()
		{
			issuedTo = GetDecodedName(CryptConst.CERT_NAME_SIMPLE_DISPLAY_TYPE, 0);
			issuedBy = GetDecodedName(CryptConst.CERT_NAME_SIMPLE_DISPLAY_TYPE, CryptConst.CERT_NAME_ISSUER_FLAG);
			email = GetEmailFromSubject();

			if (StringUtils.IsEmpty(email))
			{
				email = GetEmailFromAltSubject();
			}

			CERT_INFO certInfo = (CERT_INFO)Marshal.PtrToStructure(Context.pCertInfo, typeof(CERT_INFO));

			//SerialNumber
			serialNumber = GetBinToHex(certInfo.SerialNumber);

			validFrom = DateTime.FromFileTime(certInfo.NotBefore);
			validTo = DateTime.FromFileTime(certInfo.NotAfter);

			friendlyName = GetFriendlyName();
			usage = GetUsageFlags();
			
			if (certInfo.dwVersion >= 0 && certInfo.dwVersion <= 2)
			{
				version = (CertificateVersion)certInfo.dwVersion;
			}
			
			signatureAlgorithm = certInfo.SignatureAlgorithm.pszObjId;
			byte[] oid = Translator.GetBytes(signatureAlgorithm, "ASCII");
			signatureAlgorithmName = GetOidInfo(oid);
			
			publicKeyAlgorithm = certInfo.SubjectPublicKeyInfo.Algorithm.pszObjId;
			oid = Translator.GetBytes(publicKeyAlgorithm, "ASCII");
			publicKeyAlgorithmName = GetOidInfo(oid);
			subject = GetSubjectString();
			privateKey = GetPrivateKey();
		}

		private void Dispose(bool disposing)
		{
			if (certContext != IntPtr.Zero)
			{
				CryptWin32.CertFreeCertificateContext(certContext);
				certContext = IntPtr.Zero;
			}
		}
		
		/// <summary>Initializes a new instance of the <b>Certificate</b> class.</summary>
		/// <param name="certContext">The existing certificate context.</param>
		public Certificate(IntPtr certContext)
		{
			this.certContext = CryptWin32.CertDuplicateCertificateContext(certContext);
			GetCertInfo();
		}

		/// <summary>Initializes a new instance of the <b>Certificate</b> class.</summary>
		/// <param name="encoded">Encoded certificate data.</param>
		/// <param name="length">The length of the encoded certificate data.</param>
		public Certificate(IntPtr encoded, int length)
		{
			certContext = CryptWin32.CertCreateCertificateContext(CryptWin32.X509_ASN_ENCODING | CryptWin32.PKCS_7_ASN_ENCODING, encoded, length);
			certContext = CryptWin32.CertDuplicateCertificateContext(certContext);

			if (certContext == IntPtr.Zero) throw new CryptError(CryptWin32.GetLastErrorText(), CryptWin32.GetLastError());
			GetCertInfo();
		}

		/// <summary>Destructor. Finalizes resources allocated by the object.</summary>
		~Certificate()
		{
			Dispose(false);
		}

		/// <summary>Returns a copy of the Certificate object.</summary>
		/// <returns>A copy (clone) of the Certificate object.</returns>
		public Certificate Clone()
		{
			return new Certificate(certContext);
		}

		/// <summary>Signs the data with the current Certificate object.</summary>
		/// <param name="data">The data to sign.</param>
		/// <param name="detachedSignature"><b>False</b> to combine signature and data, <b>True</b> to make a detached signature.</param>
		/// <param name="includeCertificate">A value indicating whether the object will include the signature certificate.</param>
		/// <returns>A <b>CryptData</b> object that contains the signature.</returns>
		/// <remarks>No additional certificates will be included to the resulting signature.</remarks>
		public CryptData Sign(CryptData data, bool detachedSignature, bool includeCertificate)
		{
			return Sign(data, detachedSignature, includeCertificate, new CertificateList(false));
		}

		/// <summary>Signs the data with the current Certificate object.</summary>
		/// <param name="data">The data to sign.</param>
		/// <param name="detachedSignature"><b>False</b> to combine signature and data, <b>True</b> to make a detached signature.</param>
		/// <param name="includeCertificate">A value indicating whether the object will include the signature certificate.</param>
		/// <param name="certificates">The collection of certificates that will be included to the signature.</param>
		/// <returns>A <b>CryptData</b> object that contains the signature.</returns>
		public CryptData Sign(CryptData data, bool detachedSignature, bool includeCertificate, CertificateList certificates)
		{
            CRYPT_SIGN_MESSAGE_PARA signInfo = new CRYPT_SIGN_MESSAGE_PARA();

            signInfo.cbSize = Marshal.SizeOf(typeof(CRYPT_SIGN_MESSAGE_PARA));
            signInfo.dwMsgEncodingType = CryptWin32.X509_ASN_ENCODING | CryptWin32.PKCS_7_ASN_ENCODING;
            signInfo.pSigningCert = ContextPtr;
            signInfo.HashAlgorithm.pszObjId = "1.2.840.113549.1.1.5";
            signInfo.HashAlgorithm.Parameters.cbData = 0;
            signInfo.HashAlgorithm.Parameters.pbData = IntPtr.Zero;
            signInfo.pvHashAuxInfo = IntPtr.Zero;

			if (includeCertificate)
			{
                signInfo.rgpMsgCert = Marshal.AllocHGlobal((certificates.Count + 1) * IntPtr.Size);
                Marshal.WriteIntPtr(signInfo.rgpMsgCert, ContextPtr);

                for (int i = 0; i < certificates.Count; i++)
                {
                    Marshal.WriteIntPtr(signInfo.rgpMsgCert, (i + 1) * IntPtr.Size, certificates[i].ContextPtr);
                }

                signInfo.cMsgCert = certificates.Count + 1;
			}
			else
			{
				signInfo.cMsgCert = 0;
				signInfo.rgpMsgCert = IntPtr.Zero;
			}

			try
			{
				signInfo.cMsgCrl = 0;
				signInfo.rgpMsgCrl = IntPtr.Zero;
                signInfo.cAuthAttr = 0;
                signInfo.rgAuthAttr = IntPtr.Zero;
                signInfo.cUnauthAttr = 0;
                signInfo.rgUnauthAttr = IntPtr.Zero;
				signInfo.dwFlags = 0;
                signInfo.dwInnerContentType = 0;

                IntPtr msgData = Marshal.AllocHGlobal(IntPtr.Size);
                IntPtr msgDataSize = Marshal.AllocHGlobal(IntPtr.Size);
                try
                {
                    Marshal.WriteIntPtr(msgData, data.Data);
                    Marshal.WriteInt32(msgDataSize, data.DataSize);

                    int cchNeeded = 0;
                    if (CryptWin32.CryptSignMessage(ref signInfo, detachedSignature, 1, msgData, msgDataSize, IntPtr.Zero, ref cchNeeded))
                    {
                        CryptData res = new CryptData(cchNeeded);
                        if (CryptWin32.CryptSignMessage(ref signInfo, detachedSignature, 1, msgData, msgDataSize, res.Data, ref cchNeeded))
                        {
                            res.Reduce(cchNeeded);
                            return res;
                        }

                        res.Dispose();
                    }
                }
                finally
                {
                    Marshal.FreeHGlobal(msgDataSize);
                    Marshal.FreeHGlobal(msgData);
                }
			}
			finally
			{
                Marshal.FreeHGlobal(signInfo.rgpMsgCert);
			}

			throw new CryptError(CryptWin32.GetLastErrorText(), CryptWin32.GetLastError());
		}

		/// <summary>Verifies signature using current Certificate object.</summary>
		/// <param name="data">Signed data.</param>
		/// <returns>The signed data that has been verified.</returns>
		/// <remarks>Allows to verify a "enveloped" signature created by the <see cref="Sign"/> method with the "detachedSignature" set to False.</remarks>
		public CryptData VerifyEnveloped(CryptData data)
		{
            CRYPT_VERIFY_MESSAGE_PARA verifyInfo = new CRYPT_VERIFY_MESSAGE_PARA();

            verifyInfo.cbSize = Marshal.SizeOf(typeof(CRYPT_VERIFY_MESSAGE_PARA));
            verifyInfo.dwMsgAndCertEncodingType = CryptWin32.X509_ASN_ENCODING | CryptWin32.PKCS_7_ASN_ENCODING;
            verifyInfo.hCryptProv = IntPtr.Zero;
            verifyInfo.pfnGetSignerCertificate = new PFN_CRYPT_GET_SIGNER_CERTIFICATE(GetSignerCertificate);
            verifyInfo.pvGetArg = ContextPtr;

            int cchNeeded = 0;
            if (CryptWin32.CryptVerifyMessageSignature(ref verifyInfo, 0, data.Data, data.DataSize, IntPtr.Zero, ref cchNeeded, IntPtr.Zero))
            {
                CryptData res = new CryptData(cchNeeded);
                if (CryptWin32.CryptVerifyMessageSignature(ref verifyInfo, 0, data.Data, data.DataSize, res.Data, ref cchNeeded, IntPtr.Zero))
                {
                    res.Reduce(cchNeeded);
                    return res;
                }

                res.Dispose();
            }

			throw new CryptError(CryptWin32.GetLastErrorText(), CryptWin32.GetLastError());
		}

		/// <summary>Verifies detached signature using current Certificate object.</summary>
		/// <param name="data">Signed data.</param>
		/// <param name="signature">The detached signature.</param>
		public void VerifyDetached(CryptData data, CryptData signature)
		{
            CRYPT_VERIFY_MESSAGE_PARA verifyInfo = new CRYPT_VERIFY_MESSAGE_PARA();

            verifyInfo.cbSize = Marshal.SizeOf(typeof(CRYPT_VERIFY_MESSAGE_PARA));
            verifyInfo.dwMsgAndCertEncodingType = CryptWin32.X509_ASN_ENCODING | CryptWin32.PKCS_7_ASN_ENCODING;
            verifyInfo.hCryptProv = IntPtr.Zero;
            verifyInfo.pfnGetSignerCertificate = new PFN_CRYPT_GET_SIGNER_CERTIFICATE(GetSignerCertificate);
            verifyInfo.pvGetArg = ContextPtr;

            using (CryptData msgData = new CryptData(IntPtr.Size))
            {
                using (CryptData msgDataSize = new CryptData(IntPtr.Size))
                {
                    Marshal.WriteIntPtr(msgData.Data, data.Data);
                    Marshal.WriteInt32(msgDataSize.Data, data.DataSize);

                    if (!CryptWin32.CryptVerifyDetachedMessageSignature(ref verifyInfo, 0, signature.Data, signature.DataSize, 
                        1, msgData.Data, msgDataSize.Data, IntPtr.Zero))
                    {
                        throw new CryptError(CryptWin32.GetLastErrorText(), CryptWin32.GetLastError());
                    }
                }
            }
		}
		
		/// <summary>Decrypts data with the current Certificate object.</summary>
		/// <param name="data">The data to be decrypted.</param>
		/// <returns>The decrypted data.</returns>
		public CryptData Decrypt(CryptData data)
		{
            CRYPT_DECRYPT_MESSAGE_PARA decryptInfo = new CRYPT_DECRYPT_MESSAGE_PARA();

            decryptInfo.cbSize = Marshal.SizeOf(typeof(CRYPT_DECRYPT_MESSAGE_PARA));
            decryptInfo.dwMsgAndCertEncodingType = CryptWin32.X509_ASN_ENCODING | CryptWin32.PKCS_7_ASN_ENCODING;
            decryptInfo.cCertStore = 1;

            IntPtr certStore = CryptWin32.CertOpenStore(CryptConst.CERT_STORE_PROV_MEMORY, 0, IntPtr.Zero, 0, IntPtr.Zero);
            if ((certStore == IntPtr.Zero) || !CryptWin32.CertAddCertificateContextToStore(certStore, certContext,
                CryptWin32.CERT_STORE_ADD_NEW, IntPtr.Zero))
            {
                throw new CryptError(CryptWin32.GetLastErrorText(), CryptWin32.GetLastError());
            }

            int cchNeeded = 0;
            decryptInfo.rghCertStore = Marshal.AllocHGlobal(IntPtr.Size);
            try
            {
                Marshal.WriteIntPtr(decryptInfo.rghCertStore, certStore);

                if (CryptWin32.CryptDecryptMessage(ref decryptInfo, data.Data, data.DataSize, IntPtr.Zero, ref cchNeeded, IntPtr.Zero))
                {
                    CryptData res = new CryptData(cchNeeded);
                    if (CryptWin32.CryptDecryptMessage(ref decryptInfo, data.Data, data.DataSize, res.Data, ref cchNeeded, IntPtr.Zero))
                    {
                        res.Reduce(cchNeeded);
                        return res;
                    }

                    res.Dispose();
                }
            }
            finally
            {
                Marshal.FreeHGlobal(decryptInfo.rghCertStore);
                CryptWin32.CertCloseStore(certStore, 0);
            }

			throw new CryptError(CryptWin32.GetLastErrorText(), CryptWin32.GetLastError());
		}

		/// <summary>Encrypts data with the current Certificate object.</summary>
		/// <param name="data">The data to be encrypted.</param>
		/// <returns>The encrypted data.</returns>
		public CryptData Encrypt(CryptData data)
		{
			using (CertificateList certs = new CertificateList(false))
			{
				certs.Add(this);
				return Encrypt(data, certs);
			}
		}
		
		/// <summary>Encrypts data with the specified certificates.</summary>
		/// <param name="data">The data to be encrypted.</param>
		/// <param name="certificates">The list of certificates to use in the encryption.</param>
		public static CryptData Encrypt(CryptData data, CertificateList certificates)
		{
            CRYPT_ENCRYPT_MESSAGE_PARA encryptInfo = new CRYPT_ENCRYPT_MESSAGE_PARA();
            encryptInfo.cbSize = Marshal.SizeOf(typeof(CRYPT_ENCRYPT_MESSAGE_PARA));
            encryptInfo.dwMsgEncodingType = CryptWin32.X509_ASN_ENCODING | CryptWin32.PKCS_7_ASN_ENCODING;
            encryptInfo.hCryptProv = IntPtr.Zero;
            encryptInfo.ContentEncryptionAlgorithm.pszObjId = CryptConst.szOID_RSA_DES_EDE3_CBC;
            encryptInfo.ContentEncryptionAlgorithm.Parameters.cbData = 0;
            encryptInfo.ContentEncryptionAlgorithm.Parameters.pbData = IntPtr.Zero;
            encryptInfo.pvEncryptionAuxInfo = IntPtr.Zero;
            encryptInfo.dwFlags = 0;
            encryptInfo.dwInnerContentType = 0;

            using (CryptData recipients = new CryptData(IntPtr.Size * certificates.Count))
            {
                for (int i = 0; i < certificates.Count; i++)
                {
                    Marshal.WriteIntPtr(recipients.Data, i * IntPtr.Size, certificates[i].ContextPtr);
                }

                int cchNeeded = 0;
                if (CryptWin32.CryptEncryptMessage(ref encryptInfo, certificates.Count, recipients.Data, data.Data, 
                    data.DataSize, IntPtr.Zero, ref cchNeeded))
                {
                    CryptData res = new CryptData(cchNeeded);
                    if (CryptWin32.CryptEncryptMessage(ref encryptInfo, certificates.Count, recipients.Data, data.Data, 
                        data.DataSize, res.Data, ref cchNeeded))
                    {
                        res.Reduce(cchNeeded);
                        return res;
                    }

                    res.Dispose();
                }
            }

			throw new CryptError(CryptWin32.GetLastErrorText(), CryptWin32.GetLastError());
		}

		/// <summary>Sets the private key for a specified certificate</summary>
		/// <param name="name">Container name</param>
		/// <param name="csp">CSP name</param>
		/// <param name="keyType">The type of keys in the container</param>
		public void SetPrivateKey(string name, string csp, int keyType)
		{
            CRYPT_KEY_PROV_INFO keyInfo;
            keyInfo.pwszContainerName = name;
            keyInfo.pwszProvName = csp;
            keyInfo.dwProvType = CryptConst.PROV_RSA_FULL;
            keyInfo.dwFlags = 0;
            keyInfo.cProvParam = 0;
            keyInfo.rgProvParam = IntPtr.Zero;
            keyInfo.dwKeySpec = keyType;

            if (!CryptWin32.CertSetCertificateContextProperty(
				ContextPtr, CryptConst.CERT_KEY_PROV_INFO_PROP_ID, 0, ref keyInfo))
				throw new CryptError(CryptWin32.GetLastErrorText(), CryptWin32.GetLastError());
		}

		/// <summary>Sets the private key for a specified certificate</summary>
		/// <param name="name">Container name</param>
		/// <param name="csp">CSP name</param>
		/// <param name="keyType">The type of keys in the container</param>
        public void SetPrivateKey(string name, string csp, CertificateKeyType keyType)
		{
			SetPrivateKey(name, csp, (int)keyType);
		}
		
		/// <summary>Gets the object for internal access.</summary>
		public CERT_CONTEXT Context
		{
			get
			{
				return (CERT_CONTEXT) Marshal.PtrToStructure(certContext, typeof(CERT_CONTEXT));
			}
		}
		
		/// <summary>Gets attribute certContext for internal access.</summary>
		public IntPtr ContextPtr
		{
			get
			{
				return certContext;
			}
		}
		
		/// <summary>Gets the Issued to property of the certificate.</summary>
		public string IssuedTo
		{
			get
			{
				return issuedTo;
			}
		}

		/// <summary>Gets the Issued by property of the certificate.</summary>
		public string IssuedBy
		{
			get
			{
				return issuedBy;
			}
		}

		/// <summary>Gets the E-Mail property of the certificate.</summary>
		public string Email
		{
			get
			{
				return email;
			}
		}
		
		/// <summary>Gets the Valid From property of the certificate.</summary>
		public DateTime ValidFrom
		{
			get
			{
				return validFrom;
			}
		}

		/// <summary>Gets the Valid To property of the certificate.</summary>
		public DateTime ValidTo
		{
			get
			{
				return validTo;
			}
		}
		
		/// <summary>Gets the Serial Number of the certificate.</summary>
		public string SerialNumber
		{
			get
			{
				return serialNumber;
			}
		}
		
		/// <summary>True if this certificate can be used for server authentication.</summary>
		public bool IsServerAuthentication
		{
			get
			{
				return CheckUsage(CryptConst.szOID_PKIX_KP_SERVER_AUTH);
			}
		}

		/// <summary>True if this certificate can be used for client authentication.</summary>
		public bool IsClientAuthentication
		{
			get
			{
				return CheckUsage(CryptConst.szOID_PKIX_KP_CLIENT_AUTH);
			}
		}

		/// <summary>True if this certificate can be used for code signing.</summary>
		public bool IsCodeSigning
		{
			get
			{
				return CheckUsage(CryptConst.szOID_PKIX_KP_CODE_SIGNING);
			}
		}

		/// <summary>True if this certificate can be used for secure email.</summary>
		public bool IsSecureEmail
		{
			get
			{
				return CheckUsage(CryptConst.szOID_PKIX_KP_EMAIL_PROTECTION);
			}
		}
		
		/// <summary>Gets the version of the certificate.</summary>
		public CertificateVersion Version
		{
			get
			{
				return version;
			}
		}

		/// <summary>Gets the signature algorithm of the certificate.</summary>
		public string SignatureAlgorithm
		{
			get
			{
				return signatureAlgorithm;
			}
		}

		/// <summary>Gets the name of the signature algorithm of the certificate.</summary>
		public string SignatureAlgorithmName
		{
			get
			{
				return signatureAlgorithmName;
			}
		}

		/// <summary>Gets the public key algorithm of the certificate.</summary>
		public string PublicKeyAlgorithm
		{
			get
			{
				return publicKeyAlgorithm;
			}
		}

		/// <summary>Gets the name of the public key algorithm of the certificate.</summary>
		public string PublicKeyAlgorithmName
		{
			get
			{
				return publicKeyAlgorithmName;
			}
		}
		
		/// <summary>Gets Subject property of the certificate.</summary>
		public string Subject
		{
			get
			{
				return subject;
			}
		}
		
		/// <summary>Gets the container name of the certificate's private key.</summary>
		public string PrivateKey
		{
			get
			{
				return privateKey;
			}
		}

		/// <summary>Gets or sets the enhanced key usage identifiers of the certificate.</summary>
		public string[] Usage
		{
			get
			{
				return usage;
			}
			set
			{
				usage = value;
				SetUsageFlags(usage);
			}
		}
		
		/// <summary>Gets or sets the FriendlyName property of the certificate.</summary>
		public string FriendlyName
		{
			get
			{
				return friendlyName;
			}
			set 
			{
				if (friendlyName != value)
				{
					friendlyName = value;
					SetFriendlyName(friendlyName);
				}
			}
		}

		#region IDisposable implementation

		/// <summary>Disposes resources allocated by the object and calls the finalizer of the base class.</summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		#endregion
	}
}
