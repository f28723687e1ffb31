/*
 * Groups an encryption type list and a password type list, both optional references, and provides
 * a copy and a comparison. Clone fills a new object with each non-null member's own Clone() result
 * and leaves absent members null. Equals checks the encryption list first and returns false at the
 * first mismatch, so the password list is only examined once the first pair agrees. In either
 * pair, two nulls match and a single null does not. The properties pass references through
 * unchanged.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.ScanFunctionInformationNS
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
            // These null assignments equal the field defaults. Both members start absent, and two
            // instances in that state compare equal.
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
            // Each member is cloned on its own, so either one can be null in the copy without
            // affecting the other.
            EncryptionTypeSettingList c = new EncryptionTypeSettingList();
            if (m_EncryptionTypeList != null)
            {
                c.EncryptionTypeList = m_EncryptionTypeList.Clone();
            }
            if (m_PasswordTypeList != null)
            {
                c.PasswordTypeList = m_PasswordTypeList.Clone();
            }
            return c;
        }

        /// <summary>
        /// 等値比較を行います。
        /// </summary>
        /// <param name="obj">比較する値。</param>
        /// <returns>true/false。</returns>
        public bool Equals(EncryptionTypeSettingList obj)
        {
            // A null argument gives false. This typed overload is not an override of
            // Object.Equals, so it only runs when the argument's static type is
            // EncryptionTypeSettingList.
            if (obj != null)
            {
                if ((m_EncryptionTypeList == null && obj.EncryptionTypeList != null) ||
                    (m_EncryptionTypeList != null && obj.EncryptionTypeList == null))
                {
                    return false;
                }
                if (m_EncryptionTypeList != null && obj.EncryptionTypeList != null)
                {
                    // obj's member is the receiver and this object's member is the argument, so
                    // the result rests on that member type's own Equals.
                    if (!obj.EncryptionTypeList.Equals(m_EncryptionTypeList))
                    {
                        return false;
                    }
                }
                if ((m_PasswordTypeList == null && obj.PasswordTypeList != null) ||
                    (m_PasswordTypeList != null && obj.PasswordTypeList == null))
                {
                    return false;
                }
                if (m_PasswordTypeList != null && obj.PasswordTypeList != null)
                {
                    // Reached only after the encryption lists matched, either both null or equal.
                    if (!obj.PasswordTypeList.Equals(m_PasswordTypeList))
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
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
                // The setter keeps the reference it is given. Later changes to that list through
                // another reference show up here and in Equals.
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
                // Null is accepted and marks the password list as absent, for both Clone and
                // Equals.
                m_PasswordTypeList = value;
            }
        }
    }
}
