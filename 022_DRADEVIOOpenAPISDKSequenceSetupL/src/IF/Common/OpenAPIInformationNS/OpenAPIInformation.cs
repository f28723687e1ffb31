/*
 * Wraps an optional ProtocolVersion for copying and comparison. Clone attaches a clone of it when
 * one is set, and Equals requires matching presence and then passes the comparison to
 * ProtocolVersion's Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.OpenAPIInformationNS
{
    /// <summary>
    /// <para>[A]OpenAPIInformationクラス</para>
    /// <para>[B]機  能：OpenAPI情報を管理するクラス</para>
    /// <para>[C]備  考：なし</para>
    /// </summary>
    public class OpenAPIInformation
    {
        #region メンバ
        /// <summary>
        /// OpenAPIプロトコルバージョン情報
        /// </summary>
        private ProtocolVersion m_ProtocolVersion;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// <para>[A]OpenAPIInformationクラスのコンストラクタ</para>
        /// <para>[B]機  能：OpenAPIInformation引数無しコンストラクタ</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public OpenAPIInformation()
        {
            // The version starts absent; both Clone and Equals accept that state.
            m_ProtocolVersion = null;
        }

        /// <summary>
        /// <para>[A]OpenAPIInformationクラスのコンストラクタ</para>
        /// <para>[B]機  能：OpenAPIInformation全引数コンストラクタ</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public OpenAPIInformation(ProtocolVersion protocolVersion)
        {
            // The caller's ProtocolVersion instance is stored by reference.
            m_ProtocolVersion = protocolVersion;
        }
        #endregion

        #region IIOraDevice メンバ
        /// <summary>
        /// <para>[A]Cloneメソッド</para>
        /// <para>[B]機  能：なし</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public OpenAPIInformation Clone()
        {
            // No version is set on the copy until the source's one, if any, is cloned onto it.
            OpenAPIInformation newOpenAPIInformation = new OpenAPIInformation();
            //セッティングとコピー
            if (m_ProtocolVersion != null) newOpenAPIInformation.ProtocolVersion = m_ProtocolVersion.Clone();

            return newOpenAPIInformation;
        }

        /// <summary>
        /// <para>[A]Equalsメソッド</para>
        /// <para>[B]機  能：比較処理を行う</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public bool Equals(OpenAPIInformation obj)
        {
            //１つでも条件がそろわない場合はNGとする
            if (obj != null)
            {
                // One side null and the other set returns false; both null counts as equal.
                if (((this.m_ProtocolVersion == null) &&
                    (obj.ProtocolVersion != null)) ||
                    ((this.m_ProtocolVersion != null) &&
                    (obj.ProtocolVersion == null)))
                {
                    return false;
                }
                if ((this.m_ProtocolVersion != null) && (obj.ProtocolVersion != null))
                {
                    // Here obj's version is the receiver and this instance's version is the
                    // argument.
                    if (!obj.ProtocolVersion.Equals(this.m_ProtocolVersion))
                        return false;
                }
            }
            else return false;

            return true;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// OpenAPIプロトコルバージョン情報ノード
        /// </summary>
        public ProtocolVersion ProtocolVersion
        {
            get { return m_ProtocolVersion; }
            // Null may be assigned, and it makes Clone and Equals treat the version as absent.
            set { m_ProtocolVersion = value; }
        }
        #endregion
    }
}
