/*
 * Pairs a color string with an optional MediaInfoList. Clone copies the color and passes a
 * non-null list to MediaInfoList.Clone, otherwise leaving the copy's list null. Equals compares
 * the color first and then the list, treats two nulls as equal and returns false for a null
 * argument.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.MediaInfoListNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.CapabilityNS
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
            // Clone relies on this null start when the source has no list.
            m_MediaInfoList = null;
        }

        /// <summary>
        /// <para>[A]Capabilityクラスのコンストラクタ</para>
        /// <para>[B]機  能：Capability全引数コンストラクタ</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public Capability(string color)
        {
            // This constructor leaves the media list null; MediaInfoList must be assigned
            // afterwards if one is needed.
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
            Capability newCapability = new Capability();

            //セッティングとコピー
            newCapability.Color = m_Color;
            // This is guarded because Clone on a null list would throw; when the branch is
            // skipped, the copy keeps the null set by the default constructor.
            if (m_MediaInfoList != null) newCapability.MediaInfoList = m_MediaInfoList.Clone();

            return newCapability;
        }

        /// <summary>
        /// <para>[A]Equalsメソッド</para>
        /// <para>[B]機  能：比較処理を行う</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public bool Equals(Capability obj)
        {
            //１つでも条件がそろわない場合はNGとする
            if (obj != null)
            {
                // A null on exactly one side fails; for example, Color "Mono" against a null Color
                // returns false before any value comparison.
                if (((this.m_Color == null) && (obj.Color != null)) ||
                    ((this.m_Color != null) && (obj.Color == null)))
                {
                    return false;
                }
                if ((this.m_Color != null) && (obj.Color != null))
                {
                    // The comparison is ordinal and case-sensitive, so "mono" and "Mono" differ.
                    if (!obj.Color.Equals(this.m_Color))
                        return false;
                }
                if (((this.m_MediaInfoList == null) && (obj.MediaInfoList != null))
                    || ((this.m_MediaInfoList != null) && (obj.MediaInfoList == null)))
                {
                    return false;
                }
                if ((this.m_MediaInfoList != null) && (obj.MediaInfoList != null))
                {
                    // List equality is delegated to MediaInfoList.Equals, called on the argument's
                    // list.
                    if (!obj.MediaInfoList.Equals(this.m_MediaInfoList)) return false;
                }
            }
            else return false;

            // Reached when the argument is non-null and neither check failed.
            return true;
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
            // Returns the stored list itself, not a copy.
            get { return m_MediaInfoList; }
            set { m_MediaInfoList = value; }
        }
        #endregion
    }
}
