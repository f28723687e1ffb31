/*
 * Groups a printer's interpreter information list and print protocol into one object that can be
 * copied and compared. Clone and Equals defer to each member's own Clone and Equals, treating a
 * null member as a state that only matches another null. The properties carry XmlElement
 * attributes, so XML serialization writes the elements InterpreterInfoList and PrintProtocol.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_5Library.IF.Common.PrintFunctionInformationNS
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
            // Both members already start as null from their initializers, so a new instance has
            // nothing to clone or compare until a setter runs.
            this.m_InterpreterInfoList = null;
            this.m_PrintProtocol = null;
        }
        #region Methods
        /// <summary>
        /// オブジェクトをクローンします。
        /// </summary>
        /// <returns>クローンされたクラスを返します。</returns>
        public PrintFunctionInformation Clone()
        {
            PrintFunctionInformation __obj = new PrintFunctionInformation();
            // A null member stays null in the copy, so Equals between the original and its copy
            // still sees matching nulls.
            if (this.m_InterpreterInfoList != null)
            {
                __obj.InterpreterInfoList = this.m_InterpreterInfoList.Clone();
            }
            if (this.m_PrintProtocol != null)
            {
                __obj.PrintProtocol = this.m_PrintProtocol.Clone();
            }
            return __obj;
        }
        /// <summary>
        /// 指定されたクラスの内容が等しいか判定します。
        /// </summary>
        /// <param name="obj">判定対象のクラス</param>
        /// <returns>判定結果を返します。</returns>
        public bool Equals(PrintFunctionInformation obj)
        {
            // Returns false for a null argument. Otherwise it stops at the first member where one
            // side is null and the other is not, or where both exist and the member's Equals
            // reports a difference.
            if (obj != null)
            {
                if ((this.m_InterpreterInfoList == null && obj.InterpreterInfoList != null) || (this.m_InterpreterInfoList != null && obj.InterpreterInfoList == null))
                {
                    return false;
                }
                if (this.m_InterpreterInfoList != null && obj.InterpreterInfoList != null && !obj.InterpreterInfoList.Equals(this.m_InterpreterInfoList))
                {
                    return false;
                }
                if ((this.m_PrintProtocol == null && obj.PrintProtocol != null) || (this.m_PrintProtocol != null && obj.PrintProtocol == null))
                {
                    return false;
                }
                if (this.m_PrintProtocol != null && obj.PrintProtocol != null && !obj.PrintProtocol.Equals(this.m_PrintProtocol))
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        #endregion

        #region Properties
        /// <summary>入力物
        /// プリンタ編集機能情報リストを取得および設定します。
        /// </summary>
        [XmlElement("InterpreterInfoList")]
        public InterpreterInfoList InterpreterInfoList
        {
            // The getter returns the stored reference itself, and the setter stores the caller's
            // object without cloning it, so both sides share that list.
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
