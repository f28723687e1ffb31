/*
 * Holds the response to a reboot request, a single optional Result; XML conversion is passed to
 * DataModelsBase, Clone copies the Result through its own Clone, and Equals compares it with null
 * matching only null.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResRebootNS
{
    /// <summary>
    /// SetupLibraryのResponse Classの1つ。再起動の結果データを格納する。
    /// </summary>
    public class ResReboot : DataModelsBase
    {
        #region define private member
        private Result m_Result;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ResReboot()
        {
            // A new response carries no Result until one is set.
            m_Result = null;
        }

        /// <summary>
        /// Serializeメソッド
        /// </summary>
        /// <returns>XML文字列</returns>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }
        /// <summary>
        /// Deserializeメソッド
        /// </summary>
        /// <param name="s">XML文字列</param>
        /// <returns>本クラス</returns>
        public ResReboot XmlDeserialize(string s)
        {
            // The cast yields null for a null base result and throws InvalidCastException for an
            // object of another type.
            return (ResReboot)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
        /// <returns>本クラス</returns>
        public ResReboot Clone()
        {
            ResReboot tClass = new ResReboot();
            // Without a Result the copy keeps the null set by its constructor.
            if (m_Result != null)
                tClass.Result = m_Result.Clone();
            return tClass;
        }

        /// <summary>
        /// Equalsメソッド
        /// </summary>
        /// <param name="obj">ResReboot</param>
        /// <returns>True：同一の場合　False：異なる場合</returns>
        public bool Equals(ResReboot obj)
        {
            if (obj != null)
            {
                // One side null and the other not returns false; both null falls through to true.
                if ((m_Result == null && obj.Result != null) || (m_Result != null && obj.Result == null))
                    return false;
                // When both are present, the outcome is Result.Equals called on obj's Result.
                if (m_Result != null && obj.Result != null && !obj.Result.Equals(m_Result))
                    return false;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Resultプロパティ
        /// </summary>
        public Result Result
        {
            set { m_Result = value; }
            get { return m_Result; }
        }
    }
}
