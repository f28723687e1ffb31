// Stand-in for Lextm.SharpSnmpLib (#SNMP Library), which no registry here serves: SNMPv3 USM
// security (RFC 3414): HMAC-MD5-96 / HMAC-SHA-96 authentication with localized keys and
// CBC-DES privacy, only the members the SDK's Snmp.cs uses.
using System;
using System.Security.Cryptography;

namespace Lextm.SharpSnmpLib.Security
{
    /// <summary>USM security levels (msgFlags bits).</summary>
    [Flags]
    public enum Levels
    {
        None = 0,
        Authentication = 1,
        Privacy = 2,
        Reportable = 4,
    }

    /// <summary>Message authentication.</summary>
    public interface IAuthenticationProvider
    {
        /// <summary>Localizes the password to the engine (RFC 3414 A.2).</summary>
        byte[] PasswordToKey(byte[] password, byte[] engineId);
        /// <summary>12-byte digest of the whole message, or an empty array for no authentication.</summary>
        byte[] ComputeHash(byte[] message, byte[] engineId);
    }

    /// <summary>Scoped PDU privacy.</summary>
    public interface IPrivacyProvider
    {
        byte[] Encrypt(byte[] scopedPdu, byte[] engineId, int engineBoots, out byte[] privacyParameters);
        byte[] Decrypt(byte[] encrypted, byte[] engineId, byte[] privacyParameters);
        bool IsDefault { get; }
    }

    /// <summary>No authentication.</summary>
    public sealed class DefaultAuthenticationProvider : IAuthenticationProvider
    {
        private static readonly DefaultAuthenticationProvider s_Instance = new DefaultAuthenticationProvider();

        private DefaultAuthenticationProvider()
        {
        }

        public static DefaultAuthenticationProvider Instance
        {
            get { return s_Instance; }
        }

        public byte[] PasswordToKey(byte[] password, byte[] engineId)
        {
            return new byte[0];
        }

        public byte[] ComputeHash(byte[] message, byte[] engineId)
        {
            return new byte[0];
        }
    }

    /// <summary>Base of the HMAC-96 providers.</summary>
    public abstract class HmacAuthenticationProvider : IAuthenticationProvider
    {
        private readonly byte[] m_Password;

        protected HmacAuthenticationProvider(OctetString phrase)
        {
            if (phrase == null)
            {
                throw new ArgumentNullException("phrase");
            }
            m_Password = phrase.GetRaw();
        }

        protected abstract HashAlgorithm CreateHash();

        protected abstract HMAC CreateHmac(byte[] key);

        public byte[] PasswordToKey(byte[] password, byte[] engineId)
        {
            if (password.Length == 0)
            {
                throw new ArgumentException("Empty password", "password");
            }
            byte[] ku;
            using (HashAlgorithm hash = CreateHash())
            {
                byte[] block = new byte[64];
                int pos = 0;
                for (int count = 0; count < 1048576; count += 64)
                {
                    for (int i = 0; i < 64; i++)
                    {
                        block[i] = password[pos++ % password.Length];
                    }
                    hash.TransformBlock(block, 0, 64, null, 0);
                }
                hash.TransformFinalBlock(new byte[0], 0, 0);
                ku = hash.Hash;
            }
            using (HashAlgorithm hash = CreateHash())
            {
                byte[] data = new byte[ku.Length * 2 + engineId.Length];
                Buffer.BlockCopy(ku, 0, data, 0, ku.Length);
                Buffer.BlockCopy(engineId, 0, data, ku.Length, engineId.Length);
                Buffer.BlockCopy(ku, 0, data, ku.Length + engineId.Length, ku.Length);
                return hash.ComputeHash(data);
            }
        }

        public byte[] ComputeHash(byte[] message, byte[] engineId)
        {
            using (HMAC hmac = CreateHmac(PasswordToKey(m_Password, engineId)))
            {
                byte[] digest = hmac.ComputeHash(message);
                byte[] result = new byte[12];
                Buffer.BlockCopy(digest, 0, result, 0, 12);
                return result;
            }
        }
    }

    /// <summary>HMAC-MD5-96.</summary>
    public sealed class MD5AuthenticationProvider : HmacAuthenticationProvider
    {
        public MD5AuthenticationProvider(OctetString phrase) : base(phrase) { }

        protected override HashAlgorithm CreateHash()
        {
            return MD5.Create();
        }

        protected override HMAC CreateHmac(byte[] key)
        {
            return new HMACMD5(key);
        }
    }

    /// <summary>HMAC-SHA-96.</summary>
    public sealed class SHA1AuthenticationProvider : HmacAuthenticationProvider
    {
        public SHA1AuthenticationProvider(OctetString phrase) : base(phrase) { }

        protected override HashAlgorithm CreateHash()
        {
            return SHA1.Create();
        }

        protected override HMAC CreateHmac(byte[] key)
        {
            return new HMACSHA1(key);
        }
    }

    /// <summary>No privacy: the scoped PDU goes as it is.</summary>
    public sealed class DefaultPrivacyProvider : IPrivacyProvider
    {
        private static readonly DefaultPrivacyProvider s_Instance = new DefaultPrivacyProvider();

        private DefaultPrivacyProvider()
        {
        }

        public static DefaultPrivacyProvider Instance
        {
            get { return s_Instance; }
        }

        public bool IsDefault
        {
            get { return true; }
        }

        public byte[] Encrypt(byte[] scopedPdu, byte[] engineId, int engineBoots, out byte[] privacyParameters)
        {
            privacyParameters = new byte[0];
            return scopedPdu;
        }

        public byte[] Decrypt(byte[] encrypted, byte[] engineId, byte[] privacyParameters)
        {
            return encrypted;
        }
    }

    /// <summary>CBC-DES privacy (RFC 3414 8.1.1).</summary>
    public sealed class DESPrivacyProvider : IPrivacyProvider
    {
        private static int s_Salt = new Random().Next();
        private readonly byte[] m_Password;
        private readonly IAuthenticationProvider m_Auth;

        public DESPrivacyProvider(OctetString phrase, IAuthenticationProvider auth)
        {
            if (phrase == null)
            {
                throw new ArgumentNullException("phrase");
            }
            m_Password = phrase.GetRaw();
            m_Auth = auth;
        }

        public bool IsDefault
        {
            get { return false; }
        }

        private DES CreateDes(byte[] engineId, byte[] salt)
        {
            byte[] key = m_Auth.PasswordToKey(m_Password, engineId);
            byte[] desKey = new byte[8];
            byte[] iv = new byte[8];
            Buffer.BlockCopy(key, 0, desKey, 0, 8);
            for (int i = 0; i < 8; i++)
            {
                iv[i] = (byte)(key[8 + i] ^ salt[i]);
            }
            DES des = DES.Create();
            des.Mode = CipherMode.CBC;
            des.Padding = PaddingMode.Zeros;
            des.Key = desKey;
            des.IV = iv;
            return des;
        }

        public byte[] Encrypt(byte[] scopedPdu, byte[] engineId, int engineBoots, out byte[] privacyParameters)
        {
            int counter = System.Threading.Interlocked.Increment(ref s_Salt);
            byte[] salt = new byte[8];
            byte[] boots = BitConverter.GetBytes(engineBoots);
            byte[] local = BitConverter.GetBytes(counter);
            Array.Reverse(boots);
            Array.Reverse(local);
            Buffer.BlockCopy(boots, 0, salt, 0, 4);
            Buffer.BlockCopy(local, 0, salt, 4, 4);
            privacyParameters = salt;
            using (DES des = CreateDes(engineId, salt))
            using (ICryptoTransform encryptor = des.CreateEncryptor())
            {
                return encryptor.TransformFinalBlock(scopedPdu, 0, scopedPdu.Length);
            }
        }

        public byte[] Decrypt(byte[] encrypted, byte[] engineId, byte[] privacyParameters)
        {
            using (DES des = CreateDes(engineId, privacyParameters))
            using (ICryptoTransform decryptor = des.CreateDecryptor())
            {
                return decryptor.TransformFinalBlock(encrypted, 0, encrypted.Length);
            }
        }
    }

    /// <summary>Authentication and privacy used together.</summary>
    public sealed class ProviderPair
    {
        private readonly IAuthenticationProvider m_Authentication;
        private readonly IPrivacyProvider m_Privacy;

        public ProviderPair(IAuthenticationProvider authentication, IPrivacyProvider privacy)
        {
            m_Authentication = authentication ?? DefaultAuthenticationProvider.Instance;
            m_Privacy = privacy ?? DefaultPrivacyProvider.Instance;
        }

        public static ProviderPair Default
        {
            get { return new ProviderPair(DefaultAuthenticationProvider.Instance, DefaultPrivacyProvider.Instance); }
        }

        public IAuthenticationProvider Authentication
        {
            get { return m_Authentication; }
        }

        public IPrivacyProvider Privacy
        {
            get { return m_Privacy; }
        }

        /// <summary>Security level these providers give.</summary>
        public Levels ToSecurityLevel()
        {
            Levels level = Levels.None;
            if (!(m_Authentication is DefaultAuthenticationProvider))
            {
                level |= Levels.Authentication;
            }
            if (!m_Privacy.IsDefault)
            {
                level |= Levels.Privacy;
            }
            return level;
        }
    }

    /// <summary>Users known for parsing (the stand-in keeps none; reports need none).</summary>
    public sealed class UserRegistry
    {
    }
}
