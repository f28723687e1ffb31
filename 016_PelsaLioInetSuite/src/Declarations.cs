/*
 * Defines the shared types of the suite and holds no logic or state. The first namespace declares
 * event signatures for UDP, cookie, client and peer verification and WebDAV property events, plus
 * the WebDAV depth and lock-scope choices. The other namespaces hold constants, marshalled structs
 * and a call interface for native CryptoAPI and SSPI. Native calls read these as raw integers, so
 * enum values and struct field order have to match the native definitions exactly. Renumbering or
 * reordering them would break the native calls. The SSPI interface overloads differ only in
 * whether a handle or buffer is passed by reference or as an IntPtr, which lets a caller pass
 * IntPtr.Zero where none exists yet.
 */
using System;

namespace PelsaLio.InetSuite {
    /// <summary>
    /// These follow the .NET sender-plus-arguments event convention, so handlers for them can be
    /// attached and raised like ordinary events.
    /// </summary>
    public delegate void UdpPacketEventHandler(object sender, UdpPacketEventArgs e);
    public delegate void UdpServerErrorEventHandler(object sender, UdpServerErrorEventArgs e);
    public delegate void UpdateCookieEventHandler(object sender, UpdateCookieEventArgs args);
    public delegate void VerifyClientEventHandler(object sender, VerifyClientEventArgs e);
    public delegate void VerifyPeerEventHandler(object sender, VerifyPeerEventArgs e);
    public delegate void WebDavPropertyEventHandler(object sender, WebDavPropertyEventArgs e);

    /// <summary>
    /// Default comes first, so it has the value 0 that an unassigned field of this type holds. An
    /// unset depth therefore stays distinct from an explicit ResourceOnly.
    /// </summary>
    public enum WebDavDepth {
        Default,
        ResourceOnly,
        ResourceAndChildren,
        Infinity
    }

    /// <summary>
    /// Exclusive is 0, so a lock-scope field that is never assigned reads as Exclusive.
    /// </summary>
    public enum WebDavLockScope {
        Exclusive,
        Shared
    }
}

namespace PelsaLio.InetSuite.CryptApi {
    /// <summary>
    /// NONE (0) means no key is chosen. AT_KEYEXCHANGE and AT_SIGNATURE select a key pair by its
    /// use.
    /// </summary>
    internal enum ALG_ID {
        NONE = 0,
        AT_KEYEXCHANGE = 1,
        AT_SIGNATURE = 2
    }

    /// <summary>
    /// The values are distinct bits, so they can be OR-ed, for example CRYPT_NEWKEYSET |
    /// CRYPT_MACHINE_KEYSET = 0x28. There is no [Flags] attribute, so ToString on that combination
    /// prints 40 rather than the names.
    /// </summary>
    internal enum CryptContextFlags {
        /// <summary>
        /// The literal 0xF0000000 exceeds int.MaxValue, so it needs an unchecked cast and is stored
        /// as -268435456.
        /// </summary>
        CRYPT_VERIFYCONTEXT = unchecked((int)0xF0000000),
        CRYPT_NEWKEYSET = 0x00000008,
        CRYPT_DELETEKEYSET = 0x00000010,
        CRYPT_MACHINE_KEYSET = 0x00000020,
        CRYPT_SILENT = 0x00000040
    }

    internal enum CertificateNameType {
        CERT_SIMPLE_NAME_STR = 1,
        CERT_OID_NAME_STR = 2,
        CERT_X500_NAME_STR = 3,
    }

    /// <summary>
    /// CRYPT_ASN_ENCODING and CRYPT_NDR_ENCODING alias other members, so name lookup on the value 1
    /// or 2 may return either name. The usual combined encoding X509_ASN_ENCODING |
    /// PKCS_7_ASN_ENCODING is 0x00010001.
    /// </summary>
    internal enum CertificateEncoding {
        X509_ASN_ENCODING = 0x00000001,
        PKCS_7_ASN_ENCODING = 0x00010000,
        CRYPT_ASN_ENCODING = X509_ASN_ENCODING,
        X509_NDR_ENCODING = 0x00000002,
        PKCS_7_NDR_ENCODING = 0x00020000,
        CRYPT_NDR_ENCODING = X509_NDR_ENCODING
    }

    /// <summary>
    /// CRYPT_FIRST restarts an enumeration and CRYPT_NEXT continues it. A container listing passes
    /// FIRST on the first call and NEXT on each later call.
    /// </summary>
    internal enum GetProvParamEnumFlags {
        None = 0,
        CRYPT_FIRST = 1,
        CRYPT_NEXT = 2
    }

    internal enum GetProvParamFlags {
        PP_ENUMCONTAINERS = 0x00000002
    }

    internal enum GetKeyParamFlags {
        KP_ALGID = 7,
        KP_KEYLEN = 9,
    }

    /// <summary>
    /// Each value chooses which key a lookup matches on: the OID string, the display name, the
    /// algorithm id or the signature key.
    /// </summary>
    internal enum OidInfoFlags {
        CRYPT_OID_INFO_OID_KEY = 1,
        CRYPT_OID_INFO_NAME_KEY = 2,
        CRYPT_OID_INFO_ALGID_KEY = 3,
        CRYPT_OID_INFO_SIGN_KEY = 4,
    }

    /// <summary>
    /// Sequential layout marshals the fields in declaration order, which must match the native
    /// structure. The explicit LPWStr overrides CharSet.Auto, so both names always go to native
    /// code as UTF-16. rgProvParam is a raw pointer to cProvParam entries and is not marshalled as
    /// an array.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    public struct CRYPT_KEY_PROV_INFO {
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
        public string pwszContainerName;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
        public string pwszProvName;
        public int dwProvType;
        public int dwFlags;
        public int cProvParam;
        public IntPtr rgProvParam;
        public int dwKeySpec;
    }

    /// <summary>
    /// Native code reads cbSize as the size of this structure, so it is set to the marshalled size
    /// before use. pszOID goes out as an ANSI string while pwszName goes out as UTF-16. ExtraInfo
    /// is a struct field, so its fields sit inline after dwValue.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    internal struct CRYPT_OID_INFO {
        public int cbSize;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)]
        public string pszOID;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]
        public string pwszName;
        public int dwGroupId;
        public int dwValue;
        public CRYPT_DATA_BLOB ExtraInfo;
    }

    /// <summary>
    /// Native code can call a delegate passed to it as a callback only while the delegate instance
    /// stays referenced. If nothing holds it, the garbage collector can reclaim it mid-use.
    /// </summary>
    internal delegate IntPtr PFN_CRYPT_GET_SIGNER_CERTIFICATE(IntPtr pvGetArg, int dwCertEncodingType, IntPtr pSignerId, IntPtr hMsgCertStore);
}

namespace PelsaLio.InetSuite.Debug {
    /// <summary>
    /// Marks whether a log entry was written on entering a method, on leaving it, or in between.
    /// </summary>
    public enum LogEntryDirection {
        Enter,
        Leave,
        Inside,
    }
}

namespace PelsaLio.InetSuite.Sspi {
    internal enum AuthTypes : long {
        AUTHTYPE_CLIENT = 1,
        AUTHTYPE_SERVER = 2
    }

    /// <summary>
    /// The enum is backed by long, but the interface takes requirements as int, so callers cast.
    /// Every value is below 2^31, so the cast keeps all bits.
    /// </summary>
    [Flags]
    internal enum ClientContextReq : long {
        ISC_REQ_DELEGATE = 0x00000001,
        ISC_REQ_MUTUAL_AUTH = 0x00000002,
        ISC_REQ_REPLAY_DETECT = 0x00000004,
        ISC_REQ_SEQUENCE_DETECT = 0x00000008,
        ISC_REQ_CONFIDENTIALITY = 0x00000010,
        ISC_REQ_USE_SESSION_KEY = 0x00000020,
        ISC_REQ_PROMPT_FOR_CREDS = 0x00000040,
        ISC_REQ_USE_SUPPLIED_CREDS = 0x00000080,
        ISC_REQ_ALLOCATE_MEMORY = 0x00000100,
        ISC_REQ_USE_DCE_STYLE = 0x00000200,
        ISC_REQ_DATAGRAM = 0x00000400,
        ISC_REQ_CONNECTION = 0x00000800,
        ISC_REQ_CALL_LEVEL = 0x00001000,
        ISC_REQ_EXTENDED_ERROR = 0x00004000,
        ISC_REQ_STREAM = 0x00008000,
        ISC_REQ_INTEGRITY = 0x00010000,
        ISC_REQ_IDENTIFY = 0x00020000,
        ISC_REQ_NULL_SESSION = 0x00040000
    }

    /// <summary>
    /// The call returns these bits through the ref int attributes argument, and they are tested
    /// with a bitwise AND. For example, 0x18 &amp; ISC_RET_SEQUENCE_DETECT gives 0x8, which is
    /// nonzero, so sequence detection was granted.
    /// </summary>
    [Flags]
    internal enum ClientContextRet : long {
        ISC_RET_DELEGATE = 0x00000001,
        ISC_RET_MUTUAL_AUTH = 0x00000002,
        ISC_RET_REPLAY_DETECT = 0x00000004,
        ISC_RET_SEQUENCE_DETECT = 0x00000008,
        ISC_RET_CONFIDENTIALITY = 0x00000010,
        ISC_RET_USE_SESSION_KEY = 0x00000020,
        ISC_RET_USED_COLLECTED_CREDS = 0x00000040,
        ISC_RET_USED_SUPPLIED_CREDS = 0x00000080,
        ISC_RET_ALLOCATED_MEMORY = 0x00000100,
        ISC_RET_USED_DCE_STYLE = 0x00000200,
        ISC_RET_DATAGRAM = 0x00000400,
        ISC_RET_CONNECTION = 0x00000800,
        ISC_RET_INTERMEDIATE_RETURN = 0x00001000,
        ISC_RET_CALL_LEVEL = 0x00002000,
        ISC_RET_EXTENDED_ERROR = 0x00004000,
        ISC_RET_STREAM = 0x00008000,
        ISC_RET_INTEGRITY = 0x00010000,
        ISC_RET_IDENTIFY = 0x00020000,
        ISC_RET_NULL_SESSION = 0x00040000,
        ISC_RET_MANUAL_CRED_VALIDATION = 0x00080000,
        ISC_RET_RESERVED1 = 0x00100000,
        ISC_RET_FRAGMENT_ONLY = 0x00200000
    }

    /// <summary>
    /// These ids match the two QueryContextAttributes overloads. SECPKG_ATTR_STREAM_SIZES fills a
    /// SecPkgContext_StreamSizes struct, and SECPKG_ATTR_REMOTE_CERT_CONTEXT returns a pointer
    /// through ref IntPtr.
    /// </summary>
    internal enum ContextAttributes : long {
        SECPKG_ATTR_REMOTE_CERT_CONTEXT = 83,
        SECPKG_ATTR_STREAM_SIZES = 4
    }

    /// <summary>
    /// SECPKG_CRED_BOTH is 1 | 2 = 3, so a credential usable in both directions passes 3.
    /// </summary>
    [Flags]
    public enum CredentialUseFlags : long {
        SECPKG_CRED_INBOUND = 0x00000001,
        SECPKG_CRED_OUTBOUND = 0x00000002,
        SECPKG_CRED_BOTH = (SECPKG_CRED_INBOUND | SECPKG_CRED_OUTBOUND)
    }

    /// <summary>
    /// Every member returns an int status. A ref SecurityHandle argument is both read and written,
    /// so a handle the call creates appears in the caller's variable.
    /// </summary>
    internal interface ISspiInterface {
        /// <summary>
        /// The three overloads differ only in the auth-data type: an AuthIdentity, a raw pointer
        /// that may be IntPtr.Zero, or an SChannelCred for TLS credentials. A handle obtained here
        /// is released with FreeCredentialsHandle.
        /// </summary>
        int AcquireCredentialsHandle(
            string principal, string moduleName, int usage, int logonID,
            ref AuthIdentity authdata, int keyCallback, int keyArgument,
            ref SecurityHandle handle, ref long timestamp);
        int AcquireCredentialsHandle(
            string principal, string moduleName, int usage, int logonID,
            IntPtr authData, int keyCallback, int keyArgument,
            ref SecurityHandle handle, ref long timestamp);
        int AcquireCredentialsHandle(
            string principal, string moduleName, int usage, int logonID,
            ref SChannelCred authdata, int keyCallback, int keyArgument,
            ref SecurityHandle handle, ref long timestamp);

        /// <summary>
        /// The message descriptor points at buffers tagged with SecBufferType values, and
        /// decryption rewrites those buffers in place.
        /// </summary>
        int DecryptMessage(
            ref SecurityHandle contextHandle, ref SecBufferDesc message,
            int messageSeqNo, IntPtr pfQOP);

        /// <summary>
        /// Releases a context made by InitializeSecurityContext or AcceptSecurityContext. A handle
        /// is not used after this call.
        /// </summary>
        int DeleteSecurityContext(ref SecurityHandle handle);

        int EncryptMessage(
            ref SecurityHandle contextHandle, int qualityOfProtection,
            ref SecBufferDesc input, int sequenceNumber);

        /// <summary>
        /// The returned array pointer is owned by the package and is freed with FreeContextBuffer.
        /// </summary>
        int EnumerateSecurityPackages(out int pkgnum, out IntPtr arrayptr);

        int FreeContextBuffer(IntPtr contextBuffer);

        int FreeCredentialsHandle(ref SecurityHandle handle);

        /// <summary>
        /// The first overload, which has IntPtr context and input, serves the opening call when no
        /// context or server token exists yet. The second passes the existing context and the
        /// received token on later rounds. requirements carries ClientContextReq bits, and
        /// attributes receives ClientContextRet bits.
        /// </summary>
        int InitializeSecurityContext(
            ref SecurityHandle credentialHandle, IntPtr context,
            string targetName, int requirements, int reservedI, int endianness,
            IntPtr inputBuffer, int reservedII, ref SecurityHandle newContext,
            ref SecBufferDesc outputBuffer, ref int attributes, ref long timestamp);
        int InitializeSecurityContext(
            ref SecurityHandle credentialHandle, ref SecurityHandle context,
            string targetName, int requirements, int reservedI, int endianness,
            ref SecBufferDesc inputBuffer, int reservedII, ref SecurityHandle newContext,
            ref SecBufferDesc outputBuffer, ref int attributes, ref long timestamp);
        int InitializeSecurityContext(
            ref SecurityHandle credentialHandle, ref SecurityHandle context,
            IntPtr targetName, int requirements, int reservedI, int endianness,
            IntPtr inputBuffer, int reservedII, ref SecurityHandle newContext,
            ref SecBufferDesc outputBuffer, ref int attributes, ref long timestamp);
        /// <summary>
        /// These are the server-side counterparts: requirements takes ServerContextReq bits and
        /// attributes returns ServerContextRet bits. The IntPtr context overloads serve the first
        /// round, before a context handle exists.
        /// </summary>
        int AcceptSecurityContext(
            ref SecurityHandle credentialHandle, ref SecurityHandle context,
            ref SecBufferDesc inputBuffer, int requirements, int targetDataRep,
            ref SecurityHandle newContext, ref SecBufferDesc outputBuffer,
            ref int attributes, ref long timestamp);
        int AcceptSecurityContext(
            ref SecurityHandle credentialHandle, IntPtr context,
            IntPtr inputBuffer, int requirements, int targetDataRep,
            ref SecurityHandle newContext, ref SecBufferDesc outputBuffer,
            ref int attributes, ref long timestamp);
        int AcceptSecurityContext(
            ref SecurityHandle credentialHandle, IntPtr context,
            ref SecBufferDesc inputBuffer, int requirements, int targetDataRep,
            ref SecurityHandle newContext, ref SecBufferDesc outputBuffer,
            ref int attributes, ref long timestamp);
        int AcceptSecurityContext(
            ref SecurityHandle credentialHandle, ref SecurityHandle context,
            IntPtr inputBuffer, int requirements, int targetDataRep,
            IntPtr newContext, ref SecBufferDesc outputBuffer,
            ref int attributes, ref long timestamp);
        int ApplyControlToken(
            ref SecurityHandle contextHandle, ref SecBufferDesc input);
        int CompleteAuthToken(
            ref SecurityHandle contextHandle, ref SecBufferDesc token);
        int ImpersonateSecurityContext(
            ref SecurityHandle contextHandle);
        int QueryContextAttributes(
            ref SecurityHandle ContextHandle, int ulAttribute, ref IntPtr name);
        int QueryContextAttributes(
            ref SecurityHandle ContextHandle, int ulAttribute, ref SecPkgContext_StreamSizes name);
        int QueryCredentialAttributes(
            ref SecurityHandle phContext, int attribute, IntPtr buffer);
        int RevertSecurityContext(
            ref SecurityHandle contextHandle);
        /// <summary>
        /// These have the same shape as EncryptMessage and DecryptMessage and work on the same
        /// descriptor layout.
        /// </summary>
        int SealMessage(
            ref SecurityHandle contextHandle, int qualityOfProtection,
            ref SecBufferDesc input, int sequenceNumber);
        int UnsealMessage(
            ref SecurityHandle contextHandle, ref SecBufferDesc message,
            int messageSeqNo, IntPtr pfQOP);
    }

    /// <summary>
    /// These bits are OR-ed together into the flags of an SChannelCred passed to
    /// AcquireCredentialsHandle.
    /// </summary>
    [Flags]
    internal enum SChannelCredFlags : long {
        SCH_CRED_NO_SYSTEM_MAPPER = 0x00000002,
        SCH_CRED_NO_SERVERNAME_CHECK = 0x00000004,
        SCH_CRED_MANUAL_CRED_VALIDATION = 0x00000008,
        SCH_CRED_NO_DEFAULT_CREDS = 0x00000010,
        SCH_CRED_AUTO_CRED_VALIDATION = 0x00000020,
        SCH_CRED_USE_DEFAULT_CREDS = 0x00000040,
    }

    /// <summary>
    /// Each option is a single bit. IgnoreRevocation | IgnoreDateInvalid gives 0x2080, and None (0)
    /// applies no exceptions.
    /// </summary>
    [Flags]
    public enum CertificateVerifyFlags : long {
        None = 0,
        IgnoreRevocation = 0x00000080,
        IgnoreUnknownAuthority = 0x00000100,
        IgnoreWrongUsage = 0x00000200,
        IgnoreCommonNameInvalid = 0x00001000,
        IgnoreDateInvalid = 0x00002000
    }

    /// <summary>
    /// Server and client use separate bits. A client allowing SSL3 and TLS 1.0 sets 0x20 | 0x80 =
    /// 0xA0.
    /// </summary>
    internal enum SChannelProtocols : long {
        SP_PROT_SSL2_SERVER = 0x00000004,
        SP_PROT_SSL2_CLIENT = 0x00000008,
        SP_PROT_SSL3_SERVER = 0x00000010,
        SP_PROT_SSL3_CLIENT = 0x00000020,
        SP_PROT_TLS1_SERVER = 0x00000040,
        SP_PROT_TLS1_CLIENT = 0x00000080,
    }

    /// <summary>
    /// Tags the role of each buffer in a SecBufferDesc, such as a token, data, or bytes left over
    /// after the current message.
    /// </summary>
    internal enum SecBufferType : long {
        SECBUFFER_EMPTY = 0x00000000,
        SECBUFFER_DATA = 0x00000001,
        SECBUFFER_TOKEN = 0x00000002,
        SECBUFFER_PKG_PARAMS = 0x00000003,
        SECBUFFER_MISSING = 0x00000004,
        SECBUFFER_EXTRA = 0x00000005,
        SECBUFFER_STREAM_TRAILER = 0x00000006,
        SECBUFFER_STREAM_HEADER = 0x00000007,
        SECBUFFER_NEGOTIATION_INFO = 0x00000008,
    }

    [Flags]
    internal enum ServerContextReq : long {
        ASC_REQ_DELEGATE = 0x00000001,
        ASC_REQ_MUTUAL_AUTH = 0x00000002,
        ASC_REQ_REPLAY_DETECT = 0x00000004,
        ASC_REQ_SEQUENCE_DETECT = 0x00000008,
        ASC_REQ_CONFIDENTIALITY = 0x00000010,
        ASC_REQ_USE_SESSION_KEY = 0x00000020,
        ASC_REQ_ALLOCATE_MEMORY = 0x00000100,
        ASC_REQ_USE_DCE_STYLE = 0x00000200,
        ASC_REQ_DATAGRAM = 0x00000400,
        ASC_REQ_CONNECTION = 0x00000800,
        ASC_REQ_CALL_LEVEL = 0x00001000,
        ASC_REQ_EXTENDED_ERROR = 0x00008000,
        ASC_REQ_STREAM = 0x00010000,
        ASC_REQ_INTEGRITY = 0x00020000,
        ASC_REQ_LICENSING = 0x00040000,
        ASC_REQ_IDENTIFY = 0x00080000,
        ASC_REQ_ALLOW_NULL_SESSION = 0x00100000,
        ASC_REQ_ALLOW_NON_USER_LOGONS = 0x00200000,
        ASC_REQ_ALLOW_CONTEXT_REPLAY = 0x00400000,
        ASC_REQ_FRAGMENT_TO_FIT = 0x00800000,
        ASC_REQ_FRAGMENT_SUPPLIED = 0x00002000,
        ASC_REQ_NO_TOKEN = 0x01000000
    }

    [Flags]
    internal enum ServerContextRet : long {
        ASC_RET_DELEGATE = 0x00000001,
        ASC_RET_MUTUAL_AUTH = 0x00000002,
        ASC_RET_REPLAY_DETECT = 0x00000004,
        ASC_RET_SEQUENCE_DETECT = 0x00000008,
        ASC_RET_CONFIDENTIALITY = 0x00000010,
        ASC_RET_USE_SESSION_KEY = 0x00000020,
        ASC_RET_ALLOCATED_MEMORY = 0x00000100,
        ASC_RET_USED_DCE_STYLE = 0x00000200,
        ASC_RET_DATAGRAM = 0x00000400,
        ASC_RET_CONNECTION = 0x00000800,
        ASC_RET_CALL_LEVEL = 0x00002000,
        ASC_RET_THIRD_LEG_FAILED = 0x00004000,
        ASC_RET_EXTENDED_ERROR = 0x00008000,
        ASC_RET_STREAM = 0x00010000,
        ASC_RET_INTEGRITY = 0x00020000,
        ASC_RET_LICENSING = 0x00040000,
        ASC_RET_IDENTIFY = 0x00080000,
        ASC_RET_NULL_SESSION = 0x00100000,
        ASC_RET_ALLOW_NON_USER_LOGONS = 0x00200000,
        ASC_RET_ALLOW_CONTEXT_REPLAY = 0x00400000,
        ASC_RET_FRAGMENT_ONLY = 0x00800000,
        ASC_RET_NO_TOKEN = 0x01000000,
    }

    /// <summary>
    /// Values 0 to 12 are the library's own outcomes, while the members below hold raw status
    /// codes. Codes above 0x7FFFFFFF need unchecked casts and become negative, so IncompleteMessage
    /// is -2146893032. CompAndContinue stays positive.
    /// </summary>
    public enum SspiReturnCode {
        OK = 0,
        Error = 1,
        ReAuthNeeded = 2,
        AuthContinueNeeded = 3,
        AuthDataNeeded = 4,
        AuthMoreDataNeeded = 5,
        CompleteNeeded = 6,
        ContinueNeeded = 7,
        ClosingNeeded = 8,
        MoreDataNeeded = 9,
        EncodeNeeded = 10,
        ContinueAndMoreDataNeeded = 11,
        CredentialNeeded = 12,
        // Raw SSPI status codes (winerror.h) the TLS handshake compares its status with.
        CompAndContinue = 0x00090314,
        CredentialUnknown = unchecked((int)0x8009030D),
        CredNotFound = unchecked((int)0x8009030E),
        IncompleteMessage = unchecked((int)0x80090318),
        NoCertificate = unchecked((int)0x80090327)
    }

    /// <summary>
    /// None is implicitly 0, and each option is its own bit, so UseSSL3 | UseTLS is 6. These bits
    /// differ from SChannelProtocols, so a direct cast of UseTLS (4) would read as
    /// SP_PROT_SSL2_SERVER.
    /// </summary>
    [Flags]
    public enum TlsFlags {
        None,
        UseSSL2 = 1,
        UseSSL3 = 1 << 1,
        UseTLS = 1 << 2
    }
}
