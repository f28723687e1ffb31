/*
 * Wraps an array of FaxMap entries, which is null until set, and exposes its length as the string
 * ArraySize. AccountMap holds one of these through its FaxMapList property.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.AccountMapNS
{
    public class FaxMapList
    {
        private FaxMap[]  m_FaxMap;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FaxMapList()
        {
            // メンバ変数初期化
            m_FaxMap = null;
        }

        /// <summary>
        /// 属性OnlyArraySize
        /// </summary>
        public String ArraySize
        {
            set { 
            }
            // A null array and an empty array both give "0", and an array of three entries gives
            // "3". The empty setter keeps the count derived from the array.
            get {
                if (this.m_FaxMap == null)
                {
                    return "0";
                } else {
                    return this.m_FaxMap.Length.ToString();
                }
            }
        }

        /// <summary>
        /// 属性FaxMap
        /// </summary>
        [System.Xml.Serialization.XmlElement("FaxMap")]
        public FaxMap[] FaxMap
        {
            set
            {
                this.m_FaxMap = value;
            }
            get
            {
                return this.m_FaxMap;
            }
        }

    }
}
