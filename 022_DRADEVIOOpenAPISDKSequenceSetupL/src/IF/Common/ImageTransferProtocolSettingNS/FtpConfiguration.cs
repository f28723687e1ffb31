/*
 * Holds an FTP destination's address, port, folder, user and password, plus the anonymous, proxy
 * and passive flags, all as strings exactly as they sit in the protocol message. Clone produces a
 * member-wise copy. Equals compares all eight fields in declaration order and returns at the first
 * mismatch. No field is parsed or validated here, so PortNo and the flags stay text until a caller
 * converts them.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS
{
    public class FtpConfiguration
    {
        #region member
        private string m_Address;
        private string m_PortNo;
        private string m_Folder;
        private string m_User;
        private string m_Password;
        private string m_Anonymous;
        private string m_Proxy;
        private string m_Passive;
        #endregion member


        #region constructor
        /// <summary>
        /// All eight fields start null.
        /// </summary>
        public FtpConfiguration()
        {
        }

        /// <summary>
        /// Parameter order matches field order, and any text, or null, is accepted, for example a
        /// port of "21" or an empty folder.
        /// </summary>
        public FtpConfiguration(
                    string address,
                    string portNo,
                    string folder,
                    string user,
                    string password,
                    string anonymous,
                    string proxy,
                    string passive
                    )
        {
            m_Address = address;
            m_PortNo = portNo;
            m_Folder = folder;
            m_User = user;
            m_Password = password;
            m_Anonymous = anonymous;
            m_Proxy = proxy;
            m_Passive = passive;
        }
        #endregion constructor


        #region public method
        
        /// <summary>
        /// Copying the string references is enough for an independent copy, since strings are
        /// immutable; setting a property on the copy replaces the copy's reference without touching
        /// this instance.
        /// </summary>
        public FtpConfiguration Clone()
        {
            FtpConfiguration obj = new FtpConfiguration();
            obj.Address = m_Address;
            obj.PortNo = m_PortNo;
            obj.Folder = m_Folder;
            obj.User = m_User;
            obj.Password = m_Password;
            obj.Anonymous = m_Anonymous;
            obj.Proxy = m_Proxy;
            obj.Passive = m_Passive;
  
            return obj;
        }
        /// <summary>
        /// Returns false for a null argument. Each field must be null on both sides or equal as
        /// ordinal, case-sensitive text, so a PortNo of "21" differs from " 21". An Anonymous value
        /// that differs only in letter case also makes the settings unequal.
        /// </summary>
        public bool Equals(FtpConfiguration obj)
        {
            if(obj != null)
            {
                // This first test fails exactly when one side is null. The second test compares
                // text only when both sides are present, so two nulls pass.
                if ((m_Address == null && obj.Address != null )|| (m_Address != null && obj.Address == null))
                    return false;
                if (m_Address != null && obj.Address != null && obj.Address.Equals(m_Address) == false)
                    return false;

                if ((m_PortNo == null && obj.PortNo != null) || (m_PortNo != null && obj.PortNo == null))
                    return false;
                if (m_PortNo != null && obj.PortNo != null && obj.PortNo.Equals(m_PortNo) == false)
                    return false;

                if ((m_Folder == null && obj.Folder != null) || (m_Folder != null && obj.Folder == null))
                    return false;
                if (m_Folder != null && obj.Folder != null && obj.Folder.Equals(m_Folder) == false)
                    return false;

                if ((m_User == null && obj.User != null) || (m_User != null && obj.User == null))
                    return false;
                if (m_User != null && obj.User != null && obj.User.Equals(m_User) == false)
                    return false;

                if ((m_Password == null && obj.Password != null) || (m_Password != null && obj.Password == null))
                    return false;
                if (m_Password != null && obj.Password != null && obj.Password.Equals(m_Password) == false)
                    return false;

                if ((m_Anonymous == null && obj.Anonymous != null) || (m_Anonymous != null && obj.Anonymous == null))
                    return false;
                if (m_Anonymous != null && obj.Anonymous != null && obj.Anonymous.Equals(m_Anonymous) == false)
                    return false;

                if ((m_Proxy == null && obj.Proxy != null) || (m_Proxy != null && obj.Proxy == null))
                    return false;
                if (m_Proxy != null && obj.Proxy != null && obj.Proxy.Equals(m_Proxy) == false)
                    return false;

                if ((m_Passive == null && obj.Passive != null) || (m_Passive != null && obj.Passive == null))
                    return false;
                if (m_Passive != null && obj.Passive != null && obj.Passive.Equals(m_Passive) == false)
                    return false;

               
                return true;
            }
            return false;
        }
        #endregion public method


        #region property
        public string Address
        {
            get { return m_Address; }
            set { m_Address = value; }
        }

        /// <summary>
        /// PortNo is text, so it may hold a non-numeric value; nothing here checks it.
        /// </summary>
        public string PortNo
        {
            get { return m_PortNo; }
            set { m_PortNo = value; }
        }

        public string Folder
        {
            get { return m_Folder; }
            set { m_Folder = value; }
        }

        public string User
        {
            get { return m_User; }
            set { m_User = value; }
        }

        /// <summary>
        /// Password is stored and returned as given, with no masking or encoding.
        /// </summary>
        public string Password
        {
            get { return m_Password; }
            set { m_Password = value; }
        }

        /// <summary>
        /// Anonymous, Proxy and Passive are flags held as strings; their accepted values are not
        /// checked here.
        /// </summary>
        public string Anonymous
        {
            get { return m_Anonymous; }
            set { m_Anonymous = value; }
        }

        public string Proxy
        {
            get { return m_Proxy; }
            set { m_Proxy = value; }
        }

        public string Passive
        {
            get { return m_Passive; }
            set { m_Passive = value; }
        }

        #endregion
    }
}
