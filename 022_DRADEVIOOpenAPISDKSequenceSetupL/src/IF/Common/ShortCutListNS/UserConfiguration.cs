/*
 * Wraps a single text value, Type, that describes the state of the user configuration setting.
 * Clone copies it into a new instance. Equals compares Type ordinally, counts two nulls as a
 * match, and returns false for a null argument.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS
{
    /// <summary>
    /// ユーザーでの設定状態
    /// </summary>
    public class UserConfiguration
    {
        /// <summary>
        /// Starts null. Null and "" are treated as different by Equals.
        /// </summary>
        private string m_Type;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public UserConfiguration()
        {
        }

        /// <summary>
        ///	クローンを作成します
        /// </summary>
        public UserConfiguration Clone()
        {
            // Copies the string reference, which is enough because strings cannot be changed in
            // place.
            UserConfiguration tmp_userConfiguration = new UserConfiguration();
            tmp_userConfiguration.Type = m_Type;
            return tmp_userConfiguration;
        }

        /// <summary>
        /// 値比較を行います
        /// class内の要素が全て同じであれば true、
        /// それ以外であれば false を返します
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>比較結果</returns>
        public bool Equals(UserConfiguration obj)
        {
            if (obj != null)
            {
                // Type
                if ((this.m_Type == null && obj.Type != null)
                    || (this.m_Type != null && obj.Type == null))
                {
                    return false;
                }
                else if (this.m_Type != null && obj.Type != null)
                {
                    // Ordinal, case-sensitive comparison, so "Enable" and "enable" do not match.
                    if (!obj.Type.Equals(this.m_Type))
                    {
                        return false;
                    }
                }
        
                return true;
            }
            return false;
        }
        /// <summary>
        /// ユーザー設定の有効状態
        /// </summary>
        public  string Type
        {
            get
            {
                // No checks on get or set; null is accepted.
                return this.m_Type;
            }
            set
            {
                this.m_Type = value;
            }
        }

    }
}
