/*
 * Holds an enable flag and the Key and Iv values as plain strings, with a member-wise Clone and a
 * field-by-field Equals; nothing here encrypts or decodes anything.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ImageTransferProtocolSettingNS
{
    public class Encription
    {
        #region member
        private string m_Enable;
        private string m_Key;
        private string m_Iv;
        #endregion member


        #region constructor
        public Encription()
        {
        }

        /// <summary>
        /// Stores the three values in the order enable, key, iv, without checking them.
        /// </summary>
        public Encription(
                    string enable,
                    string key,
                    string iv
                    )
        {
            m_Enable = enable;
            m_Key = key;
            m_Iv = iv;
        }
        #endregion constructor


        #region public method
        
        /// <summary>
        /// The copy shares the same string instances, which is enough since strings cannot change
        /// in place.
        /// </summary>
        public Encription Clone()
        {
            Encription obj = new Encription();
            obj.Enable = m_Enable;
            obj.Key = m_Key;
            obj.Iv = m_Iv;
  
            return obj;
        }
        /// <summary>
        /// Returns false for a null argument. Enable, Key and Iv must each be null on both sides or
        /// equal as ordinal, case-sensitive text, and the comparison stops at the first mismatch.
        /// </summary>
        public bool Equals(Encription obj)
        {
            if(obj != null)
            {
                if ((m_Enable == null && obj.Enable != null )|| (m_Enable != null && obj.Enable == null))
                    return false;
                if (m_Enable != null && obj.Enable != null && obj.Enable.Equals(m_Enable) == false)
                    return false;

                if ((m_Key == null && obj.Key != null) || (m_Key != null && obj.Key == null))
                    return false;
                if (m_Key != null && obj.Key != null && obj.Key.Equals(m_Key) == false)
                    return false;

                if ((m_Iv == null && obj.Iv != null) || (m_Iv != null && obj.Iv == null))
                    return false;
                if (m_Iv != null && obj.Iv != null && obj.Iv.Equals(m_Iv) == false)
                    return false;

               
                return true;
            }
            return false;
        }
        #endregion public method


        #region property
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        /// <summary>
        /// Key and Iv are returned and stored exactly as given, with no transformation.
        /// </summary>
        public string Key
        {
            get { return m_Key; }
            set { m_Key = value; }
        }

        public string Iv
        {
            get { return m_Iv; }
            set { m_Iv = value; }
        }

        #endregion
    }
}
