using System;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.MediaInfoListNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.CapabilityNS
{
    /// <summary>
    /// <para>[A]Capabilityクラス</para>
    /// <para>[B]機  能：対象カラーサイズ情報を管理するクラス</para>
    /// <para>[C]備  考：なし</para>
    /// </summary>
    public class Capability
    {
        #region メンバ
        /// <summary>
        /// 対象カラー
        /// </summary>
        private string m_Color;

        /// <summary>
        /// メディア情報リスト情報
        /// </summary>
        private MediaInfoList m_MediaInfoList;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// <para>[A]Capabilityクラスのコンストラクタ</para>
        /// <para>[B]機  能：Capability引数無しコンストラクタ</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public Capability()
        {
            // This constructor leaves Color null as well; the one-argument constructor sets only
            // Color and leaves the media list null.
            m_MediaInfoList = null;
        }

        /// <summary>
        /// <para>[A]Capabilityクラスのコンストラクタ</para>
        /// <para>[B]機  能：Capability全引数コンストラクタ</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public Capability(string color)
        {
            m_Color = color;
        }
        #endregion

        #region IIOraDevice メンバ
        /// <summary>
        /// <para>[A]Cloneメソッド</para>
        /// <para>[B]機  能：なし</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public Capability Clone()
        {
            // Color is copied by reference since it is a string; the media list goes through its
            // own Clone so the copy does not share it.
            Capability newCapability = new Capability();

            //セッティングとコピー
            newCapability.Color = m_Color;
            if (m_MediaInfoList != null) newCapability.MediaInfoList = m_MediaInfoList.Clone();

            return newCapability;
        }

        #endregion

        #region プロパティ
        /// <summary>
        /// 対象カラー_ノード
        /// (FullColor/Mono/TwoColor)
        /// </summary>
        public string Color
        {
            get { return m_Color; }
            set { m_Color = value; }
        }

        /// <summary>
        /// メディア情報リスト情報ノード
        /// </summary>
        public MediaInfoList MediaInfoList
        {
            get { return m_MediaInfoList; }
            set { m_MediaInfoList = value; }
        }
        #endregion
    }
}
