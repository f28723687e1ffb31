/*
 * Groups the available encryption types and password types as two separate list objects. It only
 * stores them, so the two lists are not checked against each other and either may be null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup1_2Library.IF.Common.ScanFunctionInformationNS
{
    public class EncryptionTypeSettingList
    {
        /// <summary>
        /// 暗号化のタイプ
        /// </summary>
        private EncryptionTypeList m_EncryptionTypeList;
        /// <summary>
        /// パスワードのタイプ
        /// </summary>
        private PasswordTypeList m_PasswordTypeList;
        
        /// <summary>
        /// 標準コンストラクター。
        /// </summary>
        public EncryptionTypeSettingList()
        {
            // The explicit nulls match the field defaults; a missing list is shown by null, not by
            // an empty list.
            m_EncryptionTypeList = null;
            m_PasswordTypeList = null;

        }

        //--------------------------------------------
        //	プロパティー
        //--------------------------------------------
        /// <summary>
        /// EncryptionType用取得可能情報リストを取得/設定する。
        /// </summary>
        public EncryptionTypeList EncryptionTypeList
        {
            get
            {
                return m_EncryptionTypeList;
            }
            set
            {
                // Kept as the given reference, so later edits to the list are seen through this
                // object.
                m_EncryptionTypeList = value;
            }
        }
        /// <summary>
        /// PasswordType用取得可能情報リストを取得/設定する。
        /// </summary>
        public PasswordTypeList PasswordTypeList
        {
            get
            {
                return m_PasswordTypeList;
            }
            set
            {
                m_PasswordTypeList = value;
            }
        }
    }
}
