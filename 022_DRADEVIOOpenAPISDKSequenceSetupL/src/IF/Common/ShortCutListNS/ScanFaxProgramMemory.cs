using System;
using System.Linq;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS
{
    /// <summary>
    /// One fax shortcut entry: the registered number and its icon number, both kept as strings.
    /// </summary>
    public class ScanFaxProgramMemory
    {
        private string m_No;
        private string m_ShortCutIcon;

        /// <summary>
        /// </summary>
        public ScanFaxProgramMemory()
        {
            // The no-argument constructor leaves both fields null; the number is null by default
            // too.
            m_ShortCutIcon = null;
        }
        /// <summary>
        /// </summary>
        /// <param name="no">No is exist in http://localhost/wsdl/IAccessWS/ShortCutList/shortCutUsageResult/scanToFax/programMemory/no</param>
        /// <param name="shortCutIcon">ShortCutIcon is exist in http://localhost/wsdl/IAccessWS/ShortCutList/shortCutUsageResult/scanToFax/programMemory/shortCutIcon</param>
        public ScanFaxProgramMemory(string no, string shortCutIcon)
        {
            this.m_No = no;
            this.m_ShortCutIcon = shortCutIcon;
        }

        /// <summary>
        /// 複製を生成します。
        /// </summary>
        public ScanFaxProgramMemory Clone()
        {
            // Both fields are strings, so copying the references gives an independent copy.
            ScanFaxProgramMemory obj = new ScanFaxProgramMemory();
            obj.No = this.m_No;
            obj.ShortCutIcon = this.m_ShortCutIcon;
            return obj;
        }

        /// <summary>
        /// 対象オブジェクトと等価性を比較します。
        /// 主キープロパティが等価な場合は、等価と判定します。
        /// 主キープロパティが設定されていない場合は等価性の判定が行えません。
        /// この場合はReferenceEqualsを使用して判定して下さい。
        /// </summary>
        public bool Equals(ScanFaxProgramMemory obj)
        {
            // Two entries are equal only when the number and the icon number both match, with null
            // matching null; a null argument returns false.
            if (obj != null)
            {
                if (m_No == null && obj.No != null || m_No != null && obj.No == null)
                {
                    return false;
                }
                // Numbers are compared as text, so "01" and "1" are treated as different entries.
                if (m_No != null && obj.No != null && !obj.No.Equals(m_No))
                {
                    return false;
                }
                if (m_ShortCutIcon == null && obj.ShortCutIcon != null || m_ShortCutIcon != null && obj.ShortCutIcon == null)
                {
                    return false;
                }
                if (m_ShortCutIcon != null && obj.ShortCutIcon != null && !obj.ShortCutIcon.Equals(m_ShortCutIcon))
                {
                    return false;
                }

                return true;
            }
            return false;
        }

        /// <summary>
        ///
        ///http://localhost/wsdl/IAccessWS/ShortCutList/shortCutUsageResult/scanToFax/programMemory/no
        ///  ショートカットに登録されている番号
        /// Generated from element 'no' whose base type is {http://www.w3.org/2001/XMLSchema}string
        ///
        /// Get
        ///返却値: string
        /// Set
        ///Parameters[value]: string
        /// </summary>
        public string No
        {
            get { return this.m_No; }
            set { this.m_No = value; }
        }

        /// <summary>
        ///
        ///http://localhost/wsdl/IAccessWS/ShortCutList/shortCutUsageResult/scanToFax/programMemory/shortCutIcon
        ///  ショートカットに登録されているアイコン番号。
        ///Generated from element 'shortCutIcon' whose base type is {http://www.w3.org/2001/XMLSchema}string
        ///
        /// Get
        ///返却値: string
        /// Set
        ///Parameters[value]: string
        /// </summary>
        public string ShortCutIcon
        {
            get { return this.m_ShortCutIcon; }
            set { this.m_ShortCutIcon = value; }
        }
    }
}
