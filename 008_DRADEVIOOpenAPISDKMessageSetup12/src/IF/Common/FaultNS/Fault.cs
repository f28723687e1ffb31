/*
 * Represents a fault with a code, a message string and a detail object; it reads one from XML
 * through the base class and makes copies through Clone.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.FaultNS
{
    public class Fault : DataModelsBase
    {
        private string m_faultcode;
        private string m_faultstring;
        private detail m_detail;

        /// <summary>
        /// インスタンス
        /// </summary>
        public Fault()
        {
            m_detail = null;
        }

        /// <summary>
        /// 指定した文字列を逆シリアライズし、Fault クラスに変換する。 
        /// </summary>
        /// <param name="s">文字列(XML文書)</param>
        /// <returns>Fault クラス</returns>
        public Fault XmlDeserialize(string s)
        {
            // Casts the base class result to Fault; if the base returns an object of another type
            // the cast throws InvalidCastException, and a null result is returned as null.
            return (Fault)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Fault型の内容を複製したインスタンスを返す
        /// </summary>
        public Fault Clone()
        {
            Fault o = new Fault();
            o.faultcode = m_faultcode;
            o.faultstring = m_faultstring;
            // detail is duplicated through its own Clone rather than shared; when it is null, the
            // copy keeps the null set by the constructor.
            if (null != m_detail)
            {
                o.detail = m_detail.Clone();
            }

            return o;
        }

        #region アクセサ

        public string faultcode
        {
            set { m_faultcode = value; }
            get { return m_faultcode; }
        }
        public string faultstring
        {
            set { m_faultstring = value; }
            get { return m_faultstring; }
        }
        public detail detail
        {
            set { m_detail = value; }
            get { return m_detail; }
        }
        #endregion
    }
}
