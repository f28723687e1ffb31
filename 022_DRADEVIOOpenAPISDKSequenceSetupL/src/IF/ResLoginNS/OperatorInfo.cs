/*
 * Holds the AuthKey string of a login response's operator information. Clone copies that one field
 * into a new object, and Equals compares it.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResLoginNS
{
    /// <summary>
    /// Loginのオペレーター情報オブジェクトデータ
    /// </summary>
    public class OperatorInfo
    {
        string m_AuthKey;

        /// <summary>
        /// ResLoginのオペレーター情報のディープコピーを行う
        /// </summary>
        /// <returns>OperatorInfo</returns>
        public OperatorInfo Clone()
        {
            OperatorInfo operatorInfo = new OperatorInfo();

            // The string reference is shared with the copy. Strings are immutable, so neither
            // object can change the other's value.
            operatorInfo.AuthKey = m_AuthKey;

            return operatorInfo;
        }

        /// <summary>
        /// OperatorInfoの比較を行う（一致判定）
        /// </summary>
        /// <param name="obj">OperatorInfo</param>
        /// <returns>bool型</returns>
        public Boolean Equals(OperatorInfo obj)
        {
            if (obj != null)
            {

                // Null on both sides counts as equal and null on one side as unequal. Otherwise
                // string.Equals compares the keys ordinally and case-sensitively.
                if (m_AuthKey == null && obj.AuthKey != null)
                {
                    return false;
                }

                if (m_AuthKey != null && obj.AuthKey == null)
                {
                    return false;
                }

                if (m_AuthKey != null && obj.AuthKey != null)
                {
                    if (obj.AuthKey.Equals(m_AuthKey) == false)
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                // A null argument gives false.
                return false;
            }
        }

        /// <summary>
        /// オペレーター情報取得、設定タグです。
        /// </summary>
        public string AuthKey
        {
            set { m_AuthKey = value; }
            get { return m_AuthKey; }
        }

    }
}
