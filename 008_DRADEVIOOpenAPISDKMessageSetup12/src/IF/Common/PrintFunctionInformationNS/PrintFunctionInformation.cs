/*
 * Top-level print capability record that groups the interpreter list and the print protocol
 * settings. Both start null and are replaced whole through their setters. The XmlElement
 * attributes fix the element names that XmlSerializer uses to write and read this object, so
 * renaming a property does not change the XML.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// 印刷機能情報
    /// </summary>
    public class PrintFunctionInformation
    {
        #region Member

        /// <summary>
        /// プリンタ編集機能情報リスト
        /// </summary>
        private InterpreterInfoList m_InterpreterInfoList = null;
        
        /// <summary>
        /// プリント方式
        /// </summary>
        private PrintProtocol m_PrintProtocol = null;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintFunctionInformation()
        {
            // These assignments repeat the field initializers. An element missing on
            // deserialization leaves its property null, so consumers must check both properties.
            this.m_InterpreterInfoList = null;
            this.m_PrintProtocol = null;
        }

        #region Properties
        /// <summary>入力物
        /// プリンタ編集機能情報リストを取得および設定します。
        /// </summary>
        [XmlElement("InterpreterInfoList")]
        public InterpreterInfoList InterpreterInfoList
        {
            get
            {
                return this.m_InterpreterInfoList;
            }
            set
            {
                this.m_InterpreterInfoList = value;
            }
        }

        /// <summary>入力物
        /// プリント方式を取得および設定します。
        /// </summary>
        [XmlElement("PrintProtocol")]
        public PrintProtocol PrintProtocol
        {
            get
            {
                return this.m_PrintProtocol;
            }
            set
            {
                this.m_PrintProtocol = value;
            }
        }
        #endregion
    }
}
