/*
 * Holds a stream and two strings, Key and IV, as a data model on top of DataModelsBase
 * serialization. Key and IV are kept as text exactly as given, with no format or length checks
 * here. The XmlIgnore attribute keeps the stream out of XmlSerializer output. Clone copies
 * references, so a clone shares the same Stream object, and Equals compares the three fields with
 * null-aware checks.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ReqAESDecryptDataNS
{
    /// <summary>
    /// Response message of the CommonSequenceLibrary API.
    /// </summary>
    public class ReqAESDecryptData : DataModelsBase
    {
        /// <summary>
        /// File stream.
        /// </summary>
        private Stream m_FileStream;

        /// <summary>
        /// Key.
        /// </summary>
        private string m_Key;

        /// <summary>
        /// IV.
        /// </summary>
        private string m_IV;


        /// <summary>
        /// Create a instance of ReqAESDecryptData class. 
        /// </summary>
        public ReqAESDecryptData()
        {
        }


        /// <summary>
        /// Serialize the information to the XML format character.
        /// </summary>
        /// <returns>Information that the serialization of ReqAESDecryptData finished.</returns>
        public new string XmlSerialize()
        {
            // Declared with new, so it hides the base method and the call binds by static type;
            // through a DataModelsBase reference the base version runs, though both end in the
            // same base call.
            return (base.XmlSerialize());
        }


        /// <summary>
        /// Deserialize the information to the ReqAESDecryptData.
        /// </summary>
        /// <returns>Information that the interpretation of ReqAESDecryptData finished.</returns>
        public new ReqAESDecryptData XmlDeserialize(string s)
        {
            // The base result is cast to ReqAESDecryptData: a null result passes through as null,
            // while an object of another type would throw InvalidCastException.
            return ((ReqAESDecryptData) base.XmlDeserialize(s));
        }


        /// <summary>
        /// Clone.
        /// </summary>
        /// <returns>
        /// Clone
        /// </returns>      
        public ReqAESDecryptData Clone()
        {
            // FileStream is copied by reference, so both instances read from the same stream and
            // share its position; disposing it through one disposes it for the other.
            ReqAESDecryptData target = new ReqAESDecryptData();
            target.FileStream = m_FileStream;
            target.Key = m_Key;
            target.IV = m_IV;
            return target;
        }
        

        /// <summary>
        /// Obj
        /// </summary>
        /// <param name="obj">ReqAESDecryptData class.</param>
        /// <returns>ReqAESDecryptData class.</returns>     
        public bool Equals(ReqAESDecryptData obj)
        {
            if (obj != null)
            {
                if ((m_FileStream == null) && (obj.FileStream != null))
                {
                    return false;
                }
                if ((m_FileStream != null) && (obj.FileStream == null))
                {
                    return false;
                }
                if ((m_FileStream != null) && (obj.FileStream != null))
                {
                    // The stream is compared with its own Equals, which for stream types that do
                    // not override it means reference identity, so two separate streams over
                    // identical bytes are unequal.
                    if (!obj.FileStream.Equals(m_FileStream))
                    {
                        return false;
                    }
                }
                if ((m_Key == null) && (obj.Key != null))
                {
                    return false;
                }
                if ((m_Key != null) && (obj.Key == null))
                {
                    return false;
                }
                if ((m_Key != null) && (obj.Key != null))
                {
                    if (!obj.Key.Equals(m_Key))
                    {
                        return false;
                    }
                }
                if ((m_IV == null) && (obj.IV != null))
                {
                    return false;
                }
                if ((m_IV != null) && (obj.IV == null))
                {
                    return false;
                }
                if ((m_IV != null) && (obj.IV != null))
                {
                    if (!obj.IV.Equals(m_IV))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// File stream.
        /// </summary>
        [XmlIgnore()]
        public Stream FileStream
        {
            get
            {
                // XmlIgnore keeps XmlSerializer from writing this property, so only Key and IV can
                // appear in XML produced with it.
                return (m_FileStream);
            }
            set
            {
                m_FileStream = value;
            }
        }

        /// <summary>
        /// Key.
        /// </summary>
        public string Key
        {
            get
            {
                return (m_Key);
            }
            set
            {
                m_Key = value;
            }
        }

        /// <summary>
        /// IV.
        /// </summary>
        public string IV
        {
            get
            {
                return (m_IV);
            }
            set
            {
                m_IV = value;
            }
        }
    }
}
