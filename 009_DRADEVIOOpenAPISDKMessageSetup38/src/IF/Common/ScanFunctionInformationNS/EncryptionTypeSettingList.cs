/*
 * Groups an EncryptionTypeList and a PasswordTypeList into one setting and copies the group
 * through each part's own Clone. Both parts start null and are independent, so either may be
 * assigned without the other. Each part is cloned only when present, so a null part stays null in
 * the copy.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ScanFunctionInformationNS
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
            m_EncryptionTypeList = null;
            m_PasswordTypeList = null;

        }

        //--------------------------------------------
        //	メソッド
        //--------------------------------------------
        /// <summary>
        /// このオブジェクトのコピーを作成します。
        /// </summary>
        /// <returns>このオブジェクトのコピー。</returns>
        public EncryptionTypeSettingList Clone()
        {
            // The new instance starts with both parts null, so a null part skipped below stays
            // null rather than pointing at a shared object.
            EncryptionTypeSettingList c = new EncryptionTypeSettingList();
            if (m_EncryptionTypeList != null)
            {
                // Delegating to the part's Clone gives the copy its own EncryptionTypeList with a
                // fresh array, so edits to the copy's types do not leak back here.
                c.EncryptionTypeList = m_EncryptionTypeList.Clone();
            }
            if (m_PasswordTypeList != null)
            {
                c.PasswordTypeList = m_PasswordTypeList.Clone();
            }
            return c;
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
