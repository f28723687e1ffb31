/*
 * Exposes Windows CryptoAPI entry points from crypt32.dll and advapi32.dll to managed code as
 * static P/Invoke declarations. It also holds the flag values, OID strings and error codes those
 * calls take, and turns the last Win32 error into readable text. Callers use the declarations
 * directly, and most are marked SetLastError so that after a failed call GetLastError or
 * GetLastErrorText can read the code the runtime saved. GetLastErrorText reads that code once,
 * then asks GetErrorText for the message from crypt32's message table and, if that gives nothing,
 * from advapi32's. GetErrorText keeps doubling its buffer while FormatMessageA reports that the
 * buffer is too small.
 */
using System;
using System.Text;
using System.Security;
using System.Runtime.InteropServices;

namespace PelsaLio.InetSuite.CryptApi
{
    /// <summary>
    /// Holds no instance state: every member is static, so the declarations and helpers can be
    /// called without creating the class, and the only shared state is the per-thread last-error
    /// value that the runtime keeps for SetLastError imports.
    /// </summary>
    internal sealed class CryptWin32
    {
		/// <summary>
		/// Both module names serve twice: as the DllImport target of each declaration and as the
		/// module whose message table GetErrorText searches, so renaming one changes both the
		/// binding and the error-text lookup.
		/// </summary>
		private const string CryptApiDll = "crypt32.dll";
        private const string Advapi32Dll = "advapi32.dll";

        /// <summary>
        /// Compared against the error left by FormatMessageA in GetErrorText; only this code makes
        /// that loop retry with a larger buffer, and any other failure ends the loop.
        /// </summary>
        public const int ERROR_INSUFFICIENT_BUFFER = 122;
        /// <summary>
        /// Negative because the code's top bit is set and it is held in a signed 32-bit int, so
        /// compare it against GetLastError's result as an int without casting to an unsigned type.
        /// </summary>
        public const int CRYPT_E_NOT_FOUND = -2146885628;
        public const string szOID_SUBJECT_ALT_NAME2 = "2.5.29.17";
        public const string szOID_RSA_emailAddr = "1.2.840.113549.1.9.1";
        public const string szOID_RSA_RC2CBC = "1.2.840.113549.3.2";
        public const string szOID_RSA_MD5 = "1.2.840.113549.2.5";
        public const string szOID_RSA_SHA1RSA = "1.2.840.113549.1.1.5";
        public const int CERT_CHAIN_POLICY_SSL = 4;
        /// <summary>
        /// Combines the two encodings below with a bitwise OR: 0x00000001 | 0x00010000 = 0x10001,
        /// so calls that take both a certificate and a message encoding type can pass this one
        /// value.
        /// </summary>
        public const int DefaultEncoding = 0x10001;
        public const int X509_ASN_ENCODING = 0x00000001;
        public const int PKCS_7_ASN_ENCODING = 0x00010000;
        /// <summary>
        /// Flag for PFXExportCertStoreEx; without it the exported PFX holds certificates only and
        /// the private keys are left out.
        /// </summary>
        public const int EXPORT_PRIVATE_KEYS = 4;
        public const int CERT_NAME_SIMPLE_DISPLAY_TYPE = 4;
        /// <summary>
        /// Passed in CertGetNameStringW's flags so the name is read from the issuer instead of the
        /// subject.
        /// </summary>
        public const int CERT_NAME_ISSUER_FLAG = 0x1;
        public const int CERT_ALT_NAME_RFC822_NAME = 2;
        /// <summary>
        /// Disposition for CertAddCertificateContextToStore: the add fails when the store already
        /// holds a matching certificate, so a duplicate shows up as a false return instead of
        /// replacing the existing entry.
        /// </summary>
        public const int CERT_STORE_ADD_NEW = 1;
        /// <summary>
        /// Store provider codes are passed as integers to CertOpenStore's first parameter, which is
        /// why both CertOpenStore overloads declare it as int and not as a string.
        /// </summary>
        public const int CERT_STORE_PROV_MEMORY = 2;
        public const int CERT_STORE_PROV_SYSTEM = 10;
        public const int CERT_CLOSE_STORE_FORCE_FLAG = 1;
        /// <summary>
        /// Together with CERT_X500_NAME_STR this sets the string format for CertNameToStrW and
        /// CertStrToNameW; the plus flag keeps multi-valued name parts from being joined with "+".
        /// </summary>
        public const int CERT_NAME_STR_NO_PLUS_FLAG = 0x20000000;
        public const int CERT_X500_NAME_STR = 3;
        /// <summary>
        /// Blob type values for CryptExportKey's dwBlobType, choosing whether only the public key
        /// or the private key as well is written out.
        /// </summary>
        public const int PUBLICKEYBLOB = 0x6;
        public const int PRIVATEKEYBLOB = 0x7;

        /// <summary>
        /// Passing 0 for hChainEngine and pTime uses the default chain engine and the current time.
        /// The chain context returned through ppChainContext must later be released with
        /// CertFreeCertificateChain.
        /// </summary>
        [DllImport(CryptApiDll, SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern bool CertGetCertificateChain(int hChainEngine, IntPtr pCertContext, int pTime, IntPtr hCertStore, 
            ref CERT_CHAIN_PARA pChainPara, int dwFlags, int pvReserved, ref IntPtr ppChainContext);

        /// <summary>
        /// The policy is given as an integer identifier such as CERT_CHAIN_POLICY_SSL instead of an
        /// OID string. A true result means the check ran, while the verdict is read from the status
        /// structure. This import has no SetLastError, so GetLastError after it does not describe
        /// its failure.
        /// </summary>
        [DllImport(CryptApiDll, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool CertVerifyCertificateChainPolicy(int pszPolicyOID, IntPtr pChainContext, 
            ref CERT_CHAIN_POLICY_PARA pPolicyPara, ref CERT_CHAIN_POLICY_STATUS pPolicyStatus);

        [DllImport(CryptApiDll, SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern IntPtr CertOpenSystemStoreA(IntPtr hProv, string szSubsystemProtocol);
        
        /// <summary>
        /// Unicode overload: pvPara is sent as a UTF-16 string, which suits providers that take a
        /// store name, such as CERT_STORE_PROV_SYSTEM.
        /// </summary>
        [DllImport(CryptApiDll, SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public static extern IntPtr CertOpenStore(int lpszStoreProvider, int dwEncodingType,
            IntPtr hCryptProv, int dwFlags, string pvPara);

        /// <summary>
        /// Pointer overload for providers whose parameter is not a string, for example
        /// CERT_STORE_PROV_MEMORY with IntPtr.Zero.
        /// </summary>
        [DllImport(CryptApiDll, SetLastError = true, ExactSpelling=true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern IntPtr CertOpenStore(int lpszStoreProvider, int dwEncodingType,
            IntPtr hCryptProv, int dwFlags, IntPtr pvPara);

        /// <summary>
        /// With CERT_CLOSE_STORE_FORCE_FLAG the store is closed even while certificate contexts
        /// taken from it are still referenced.
        /// </summary>
        [DllImport(CryptApiDll, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool CertCloseStore(IntPtr hCertStore, int dwFlags);

        /// <summary>
        /// Pass IntPtr.Zero to get the first certificate and the previous result to get the next;
        /// each call frees the context passed in, so a certificate kept past the loop must first be
        /// duplicated with CertDuplicateCertificateContext.
        /// </summary>
        [DllImport(CryptApiDll, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr CertEnumCertificatesInStore(IntPtr hCertStore, IntPtr pPrevCertContext);

        /// <summary>
        /// Adds a reference to the context; each duplicate needs its own CertFreeCertificateContext
        /// call.
        /// </summary>
        [DllImport(CryptApiDll, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr CertDuplicateCertificateContext(IntPtr pCertContext);

        [DllImport(CryptApiDll, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern int CertFreeCertificateChain(IntPtr pChainContext);

        [DllImport(CryptApiDll, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern int CertFreeCertificateContext(IntPtr pCertContext);

        /// <summary>
        /// Called with cchNameString 0 it returns the length needed, including the terminating
        /// null, so callers can size the StringBuilder before a second call.
        /// </summary>
        [DllImport(CryptApiDll, CharSet = CharSet.Unicode, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern int CertGetNameStringW(IntPtr pCertContext, int dwType, int dwFlags, IntPtr pvTypePara, StringBuilder pszNameString, 
            int cchNameString);

        /// <summary>
        /// Searches the extension array of a certificate's info and returns a pointer into that
        /// array, or IntPtr.Zero when no extension matches, so the result is not freed separately.
        /// </summary>
        [DllImport(CryptApiDll, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern IntPtr CertFindExtension(string pszObjId, int cExtensions, IntPtr rgExtensions);

        [DllImport(CryptApiDll, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern IntPtr CertFindAttribute(string pszObjId, int cAttr, IntPtr rgAttr);
        
        [DllImport(CryptApiDll, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern IntPtr CertGetSubjectCertificateFromStore(IntPtr hCertStore, int dwCertEncodingType, IntPtr pCertId);

        /// <summary>
        /// The last argument may be IntPtr.Zero when the caller does not need the context that was
        /// stored; dwAddDisposition takes values such as CERT_STORE_ADD_NEW.
        /// </summary>
        [DllImport(CryptApiDll, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern bool CertAddCertificateContextToStore(IntPtr hCertStore, IntPtr pCertContext, int dwAddDisposition, IntPtr ppStoreContext);

        [DllImport(CryptApiDll, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern bool CertDeleteCertificateFromStore(IntPtr pCertContext);

        /// <summary>
        /// Uses the usual two-call pattern: pass IntPtr.Zero for pvData to learn the size in
        /// pcbData, allocate that many bytes, then call again to fill them.
        /// </summary>
        [DllImport(CryptApiDll, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern bool CertGetCertificateContextProperty(IntPtr pCertContext, int dwPropId, IntPtr pvData,
            ref int pcbData);

        /// <summary>
        /// Encodes a string such as an X.500 name into its binary form; a first call with
        /// IntPtr.Zero for pbEncoded reports the size needed in pcbEncoded.
        /// </summary>
        [DllImport(CryptApiDll, CharSet = CharSet.Unicode, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern bool CertStrToNameW(int dwCertEncodingType, string pszX500, int dwStrType, IntPtr pvReserved,
            IntPtr pbEncoded, ref int pcbEncoded, IntPtr ppszError);

        /// <summary>
        /// Array overload: the caller supplies a char buffer that the call fills in place, with csz
        /// as its length in characters.
        /// </summary>
        [DllImport(CryptApiDll, CharSet = CharSet.Unicode, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern int CertNameToStrW(int dwCertEncodingType, ref CRYPT_DATA_BLOB pName, int dwStrType, 
            [In, Out][MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U2, SizeParamIndex = 3)] char[] psz, 
            int csz);

        /// <summary>
        /// Pointer overload, useful for passing IntPtr.Zero with csz 0 to get the length needed
        /// before allocating a buffer.
        /// </summary>
        [DllImport(CryptApiDll, CharSet = CharSet.Unicode, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern int CertNameToStrW(int dwCertEncodingType, ref CRYPT_DATA_BLOB pName, int dwStrType,
            IntPtr psz, int csz);

        /// <summary>
        /// pfCallerFreeProv comes back true when the caller owns the returned provider handle and
        /// must release it with CryptReleaseContext.
        /// </summary>
        [DllImport(CryptApiDll, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CryptAcquireCertificatePrivateKey(IntPtr pCert, int dwFlags, IntPtr pvReserved,
            ref IntPtr phCryptProv, ref int pdwKeySpec, ref bool pfCallerFreeProv);

        [DllImport(CryptApiDll, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern IntPtr CryptFindOIDInfo(int dwKeyType, [In, MarshalAs(UnmanagedType.LPArray)]byte[] pvKey,
            int dwGroupId);

        /// <summary>
        /// With CharSet.Ansi and no ExactSpelling, the runtime binds this to the ANSI export of
        /// advapi32. The second overload takes the container as a pointer so a null container name
        /// can be passed.
        /// </summary>
        [DllImport(Advapi32Dll, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CryptAcquireContext(ref IntPtr hProv, string container, string provider, int provType, int flags);
        
        [DllImport(Advapi32Dll, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CryptAcquireContext(ref IntPtr hProv, IntPtr container, string provider, int provType, int flags);

        [DllImport(Advapi32Dll, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CryptReleaseContext(IntPtr hProv, int flags);

        /// <summary>
        /// The byte-array overload fills a managed buffer, while the pointer overload allows
        /// IntPtr.Zero to query the length first through pdwDataLen.
        /// </summary>
        [DllImport(Advapi32Dll, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CryptGetProvParam(IntPtr hProv, int dwParam, [In, MarshalAs(UnmanagedType.LPArray)]byte[] pbData, ref int pdwDataLen, int dwFlags);

        [DllImport(Advapi32Dll, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CryptGetProvParam(IntPtr hProv, int dwParam, IntPtr pbData, ref int pdwDataLen, int dwFlags);

        /// <summary>
        /// hExpKey is an int so 0 can be passed for no wrapping key; dwBlobType takes PUBLICKEYBLOB
        /// or PRIVATEKEYBLOB, and IntPtr.Zero for pbData returns the needed length.
        /// </summary>
        [DllImport(Advapi32Dll, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CryptExportKey(IntPtr hKey, int hExpKey, int dwBlobType, int dwFlags, 
            IntPtr pbData, ref int pdwDataLen);

        [DllImport(Advapi32Dll, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CryptImportKey(IntPtr hProv, IntPtr pbData, int dwDataLen, 
            int hPubKey, int dwFlags, ref IntPtr phKey);

        [DllImport(Advapi32Dll, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CryptGenKey(IntPtr hProv, ALG_ID Algid, int dwFlags, ref IntPtr phKey);

        [DllImport(Advapi32Dll, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CryptDestroyKey(IntPtr hKey);

        [DllImport(Advapi32Dll, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CryptGetUserKey(IntPtr hProv, ALG_ID dwKeySpec, ref IntPtr phUserKey);

        [DllImport(Advapi32Dll, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CryptGetKeyParam(IntPtr hKey, int dwParam, [In, MarshalAs(UnmanagedType.LPArray)]byte[] pbData, ref int pdwDataLen, int dwFlags);

        /// <summary>
        /// The int overload takes a predefined structure type given as a small integer, and the
        /// string overload takes an OID string; both follow the size-query then fill pattern
        /// through cbStructInfo.
        /// </summary>
        [DllImport(CryptApiDll, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CryptDecodeObject(int CertEncodingType, int lpszStructType,
            IntPtr pbEncoded, int cbEncoded, int flags, IntPtr pvStructInfo, ref int cbStructInfo);
        
        [DllImport(CryptApiDll, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CryptDecodeObject(int CertEncodingType, string lpszStructType,
            IntPtr pbEncoded, int cbEncoded, int flags, IntPtr pvStructInfo, ref int cbStructInfo);

        /// <summary>
        /// Three overloads pass different input structures by reference, each paired with the form
        /// of lpszStructType that matches it.
        /// </summary>
        [DllImport(CryptApiDll, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CryptEncodeObject(int CertEncodingType, int lpszStructType,
            ref CRYPT_BIT_BLOB pvStructInfo, IntPtr pbEncoded, ref int pcbEncoded);

        [DllImport(CryptApiDll, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CryptEncodeObject(int CertEncodingType, int lpszStructType,
            ref CERT_ENHKEY_USAGE pvStructInfo, IntPtr pbEncoded, ref int pcbEncoded);

        [DllImport(CryptApiDll, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CryptEncodeObject(int CertEncodingType, string lpszStructType,
            ref CERT_EXTENSIONS pvStructInfo, IntPtr pbEncoded, ref int pcbEncoded);

        /// <summary>
        /// The decrypt, encrypt, sign and verify message calls below all report their output size
        /// through a ref length, so a first call with a zero output pointer sizes the buffer.
        /// </summary>
        [DllImport(CryptApiDll, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CryptDecryptMessage(ref CRYPT_DECRYPT_MESSAGE_PARA pDecryptPara, IntPtr pbEncryptedBlob, int cbEncryptedBlob,
            IntPtr pbDecrypted, ref int pcbDecrypted, IntPtr ppXchgCert);

        [DllImport(CryptApiDll, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CryptEncryptMessage(ref CRYPT_ENCRYPT_MESSAGE_PARA pEncryptPara, int cRecipientCert, IntPtr rgpRecipientCert,
            IntPtr pbToBeEncrypted, int cbToBeEncrypted, IntPtr pbEncryptedBlob, ref int pcbEncryptedBlob);

        [DllImport(CryptApiDll, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CryptVerifyMessageSignature(ref CRYPT_VERIFY_MESSAGE_PARA pVerifyPara, int dwSignerIndex, 
            IntPtr pbSignedBlob, int cbSignedBlob, IntPtr pbDecoded, ref int pcbDecoded, IntPtr ppSignerCert);

        [DllImport(CryptApiDll, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CryptVerifyDetachedMessageSignature(ref CRYPT_VERIFY_MESSAGE_PARA pVerifyPara, int dwSignerIndex,
            IntPtr pbDetachedSignBlob, int cbDetachedSignBlob, int cToBeSigned, IntPtr rgpbToBeSigned, IntPtr rgcbToBeSigned, IntPtr ppSignerCert);

        [DllImport(CryptApiDll, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern IntPtr CryptGetMessageCertificates(int dwMsgAndCertEncodingType, IntPtr hCryptProv, int dwFlags, 
            IntPtr pbSignedBlob, int cbSignedBlob);

        [DllImport(CryptApiDll, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CryptSignMessage(ref CRYPT_SIGN_MESSAGE_PARA pSignPara, bool fDetachedSignature, int cToBeSigned,
            IntPtr rgpbToBeSigned, IntPtr rgcbToBeSigned, IntPtr pbSignedBlob, ref int pcbSignedBlob);

        /// <summary>
        /// The string overload sends the password as UTF-16; the pointer overload lets the caller
        /// pass a null pointer instead of any string.
        /// </summary>
        [DllImport(CryptApiDll, ExactSpelling = true, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern IntPtr PFXImportCertStore(ref CRYPT_DATA_BLOB blob, string password, int flags);

        [DllImport(CryptApiDll, ExactSpelling = true, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern IntPtr PFXImportCertStore(ref CRYPT_DATA_BLOB blob, IntPtr password, int flags);

        /// <summary>
        /// pPFX is filled in place, so the usual pattern is one call to learn the blob size and a
        /// second with the blob's data pointer allocated.
        /// </summary>
        [DllImport(CryptApiDll, ExactSpelling = true, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern bool PFXExportCertStoreEx(IntPtr hStore, ref CRYPT_DATA_BLOB pPFX, string szPassword, IntPtr pvReserved, int dwFlags);

        [DllImport(CryptApiDll, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CryptExportPublicKeyInfo(IntPtr hCryptProv, ALG_ID dwKeySpec, int dwCertEncodingType, 
                        IntPtr pInfo, ref int pcbInfo);

        /// <summary>
        /// The two overloads differ only in the structure being encoded and signed, either a
        /// certificate body or a certificate request; pbEncoded set to IntPtr.Zero returns the
        /// encoded size.
        /// </summary>
        [DllImport(CryptApiDll, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CryptSignAndEncodeCertificate(IntPtr hCryptProv, ALG_ID dwKeySpec, int dwCertEncodingType,
                        int lpszStructType, ref CERT_INFO pvStructInfo, ref CRYPT_ALGORITHM_IDENTIFIER pSignatureAlgorithm,
                        IntPtr pvHashAuxInfo, IntPtr pbEncoded, ref int pcbEncoded);

        [DllImport(CryptApiDll, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CryptSignAndEncodeCertificate(IntPtr hCryptProv, ALG_ID dwKeySpec, int dwCertEncodingType,
                        int lpszStructType, ref CERT_REQUEST_INFO pvStructInfo, ref CRYPT_ALGORITHM_IDENTIFIER pSignatureAlgorithm,
                        IntPtr pvHashAuxInfo, IntPtr pbEncoded, ref int pcbEncoded);

        [DllImport(CryptApiDll, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern IntPtr CertCreateCertificateContext(int dwCertEncodingType, IntPtr pbCertEncoded, int cbCertEncoded);

        /// <summary>
        /// One overload attaches key provider information and the other a raw data blob, with
        /// dwPropId choosing which property is set.
        /// </summary>
        [DllImport(CryptApiDll, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CertSetCertificateContextProperty(IntPtr pCertContext, int dwPropId, int dwFlags, ref CRYPT_KEY_PROV_INFO pvData);

        [DllImport(CryptApiDll, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CertSetCertificateContextProperty(IntPtr pCertContext, int dwPropId, int dwFlags, ref CRYPT_DATA_BLOB pvData);
        
        [DllImport(CryptApiDll, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CertGetEnhancedKeyUsage(IntPtr pCertContext, int dwFlags, IntPtr pUsage, ref int pcbUsage);

        [DllImport(CryptApiDll, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CertSetEnhancedKeyUsage(IntPtr pCertContext, ref CERT_ENHKEY_USAGE pUsage);

        /// <summary>
        /// Pointer overload, allowing IntPtr.Zero in place of a usage structure.
        /// </summary>
        [DllImport(CryptApiDll, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CertSetEnhancedKeyUsage(IntPtr pCertContext, IntPtr pUsage);

        [DllImport(CryptApiDll, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern bool CryptVerifyCertificateSignature(IntPtr hCryptProv, int dwCertEncodingType,
           IntPtr pbEncoded, int cbEncoded, ref CERT_PUBLIC_KEY_INFO pPublicKey);

		/// <summary>
		/// Returns the message for the last error saved by a SetLastError import, or an empty
		/// string when neither module has text for that code.
		/// </summary>
		public static string GetLastErrorText()
		{
            // Read before any lookup, because GetErrorText's own FormatMessageA calls overwrite
            // the saved last error.
            int code = CryptWin32.GetLastError();
			string text = GetErrorText(code, CryptApiDll);
            // An empty result means crypt32's table had no message for the code, so advapi32's
            // table is tried with the same code.
            if (text == string.Empty)
            {
                text = GetErrorText(code, Advapi32Dll);
            }

			return text;
		}
        
        /// <summary>
        /// Gives the error saved after the most recent SetLastError P/Invoke on this thread; it
        /// must be read before another such call replaces it.
        /// </summary>
        public static int GetLastError()
        {
            return Marshal.GetLastWin32Error();
        }

		/// <summary>
		/// Looks the code up in the named module's message table and then in the system table,
		/// trimming the text so trailing spaces and line breaks are dropped.
		/// </summary>
		static string GetErrorText(int code, string moduleName)
		{
			// Starting err at ERROR_INSUFFICIENT_BUFFER and rec at 0 makes the loop run at least
			// once.
			int err = ERROR_INSUFFICIENT_BUFFER;
			int rec = 0;
			// Starts at 1024 characters; every undersized retry doubles it, giving 2048, then
			// 4096, and so on.
			StringBuilder sb = new StringBuilder(1024);

			// The module handle is looked up once and reused for every retry in the loop.
			IntPtr module = Win32.GetModuleHandleA(moduleName);
			while (rec == 0 && err == ERROR_INSUFFICIENT_BUFFER)
			{
				// rec is the number of characters written, or 0 on failure; the capacity passed is
				// the builder's current size, so a grown builder is offered in full on the next
				// pass.
				rec = Win32.FormatMessageA(
						Win32.FORMAT_MESSAGE_FROM_HMODULE | Win32.FORMAT_MESSAGE_FROM_SYSTEM,
						new HandleRef(null, module), 
						code, 
						0,
						sb, 
						sb.Capacity, 
						IntPtr.Zero
						);

				// Only a zero return is examined, and the loop then continues only for an
				// undersized buffer; for any other error the loop ends and the builder's text,
				// normally empty, is returned.
				if (rec == 0)
				{
					err = Marshal.GetLastWin32Error();
					if (err == ERROR_INSUFFICIENT_BUFFER)
					{
						sb.Capacity = sb.Capacity * 2;
					}
				}
			}

			// Trimming also strips the line break that system messages end with, which lets
			// GetLastErrorText compare the result with string.Empty.
			return sb.ToString().Trim();
		}
    }
}
