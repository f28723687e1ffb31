/*
 * Holds an error response with a code, a message text and a detail part, and converts it to and
 * from XML through DataModelsBase. Clone shares the two strings and clones the detail part. Equals
 * compares the code, then the text, then the detail, and stops at the first difference.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF;


namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.FaultNS
{
    public class Fault : DataModelsBase
    {
        /// <summary>
        /// The two strings start null because the constructor does not set them; only detail is set
        /// explicitly.
        /// </summary>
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
        /// このクラスを表現した文字列を返却する。
        /// </summary>
        /// <returns>文字列</returns>
        public new string XmlSerialize()
        {
            // Forwards to the base under new hiding, so the output is the base serializer's text.
            return base.XmlSerialize();
        }

        /// <summary>
        /// 指定した文字列を逆シリアライズし、Fault クラスに変換する。 
        /// </summary>
        /// <param name="s">文字列(XML文書)</param>
        /// <returns>Fault クラス</returns>
        public Fault XmlDeserialize(string s)
        {
            // A null base result passes through; an object of any other type makes the cast throw
            // InvalidCastException.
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
            // Detail is cloned only when present, so a missing detail stays null in the copy.
            if (null != m_detail)
            {
                o.detail = m_detail.Clone();
            }

            return o;
        }

        /// <summary>
        /// 指定したFault型の内容と、現在のインスタンスの内容が等しいか比較する
        /// </summary>
        /// <param name="obj">比較対象の Fault を指定</param>
        /// <returns>指定した Fault と現在のインスタンスの内容が同じならtrue</returns>
        public bool Equals(Fault obj)
        {
            // A null argument gives false. Example: two faults with the same code and text but a
            // detail on only one side return false at the detail null check.
            if (null != obj)
            {
                //空要素を含む変数の比較
                if ((null == m_faultcode && null != obj.faultcode) ||
                    (null != m_faultcode && null == obj.faultcode))
                {
                    return false;
                }
                //値の比較
                if (null != m_faultcode && null != obj.faultcode)
                {
                    // Code strings are compared ordinally, so a difference in case alone makes
                    // them unequal.
                    if (false == obj.faultcode.Equals(m_faultcode))
                    {
                        return false;
                    }
                }

                //空要素を含む変数の比較
                if ((null == m_faultstring && null != obj.faultstring) ||
                    (null != m_faultstring && null == obj.faultstring))
                {
                    return false;
                }
                //値の比較
                if (null != m_faultstring && null != obj.faultstring)
                {
                    if (false == obj.faultstring.Equals(m_faultstring))
                    {
                        return false;
                    }
                }

                //構造体の比較
                if ((null == m_detail && null != obj.detail) ||
                    (null != m_detail && null == obj.detail))
                {
                    return false;
                }
                //値の比較
                if (null != m_detail && null != obj.detail)
                {
                    // The detail type's own Equals decides whether the two detail parts match.
                    if (false == obj.detail.Equals(m_detail))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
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
