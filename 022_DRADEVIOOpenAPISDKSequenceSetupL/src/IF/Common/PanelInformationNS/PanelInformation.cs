/*
 * Groups four optional parts of panel information: physical size, logical size, colour information
 * and language setting. Clone gives the copy a clone of each part that is present and leaves
 * absent parts null, so the copy shares no part object with the source. Equals checks the parts in
 * declaration order. Each part must be absent on both sides or present on both and equal by that
 * part's own Equals, and the first failure returns false.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PanelInformationNS
{
    /// <summary>
    /// <para>[A]PanelInformationクラス</para>
    /// <para>[B]機  能：パネル情報を管理するクラス</para>
    /// <para>[C]備  考：なし</para>
    /// </summary>
    public class PanelInformation
    {
        #region メンバ
        /// <summary>
        /// PhysicalSize情報
        /// </summary>
        private PhysicalSize m_PhysicalSize;
        /// <summary>
        /// LogicalSize情報
        /// </summary>
        private LogicalSize m_LogicalSize;
        /// <summary>
        /// ColorInformation情報
        /// </summary>
        private ColorInformation m_ColorInformation;
        /// <summary>
        /// PanelLanguageSetting情報
        /// </summary>
        private PanelLanguageSetting m_PanelLanguageSetting;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// <para>[A]PanelInformationクラスのコンストラクタ</para>
        /// <para>[B]機  能：PanelInformationクラス引数無しコンストラクタ</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public PanelInformation()
        {
            // Every part starts absent, and Clone and Equals both treat a null part as a valid
            // state.
            m_PhysicalSize = null;
            m_LogicalSize = null;
            m_ColorInformation = null;
            m_PanelLanguageSetting = null;
        }

        /// <summary>
        /// <para>[A]PanelInformationクラスのコンストラクタ</para>
        /// <para>[B]機  能：PanelInformationクラス全引き数コンストラクタ</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public PanelInformation(
            PhysicalSize	physicalSize, 
            LogicalSize	    logicalSize,
            ColorInformation     colorInformation,
            PanelLanguageSetting panelLanguageSetting
        )
        {
            // The four arguments are stored by reference, so the caller's part objects become this
            // instance's parts; any may be null.
            m_PhysicalSize = physicalSize;
            m_LogicalSize = logicalSize;
            m_ColorInformation = colorInformation;
            m_PanelLanguageSetting = panelLanguageSetting;
        }
        #endregion

        #region IIOraDevice メンバ
        /// <summary>
        /// <para>[A]Cloneメソッド</para>
        /// <para>[B]機  能：なし</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public PanelInformation Clone()
        {
            // The copy starts with all parts null; each part below is cloned only when the source
            // has it.
            PanelInformation newPanelInformation = new PanelInformation();

            //セッティングとコピー
            if (m_PhysicalSize != null) newPanelInformation.PhysicalSize = m_PhysicalSize.Clone();
            // Each part is cloned on its own, so a null PhysicalSize does not stop LogicalSize or
            // the later parts from being copied.
            if (m_LogicalSize != null) newPanelInformation.LogicalSize = m_LogicalSize.Clone();
            if (m_ColorInformation != null) newPanelInformation.ColorInformation = m_ColorInformation.Clone();
            // The language setting is the last part; after this line the copy holds clones of
            // exactly the parts the source has.
            if (m_PanelLanguageSetting != null) newPanelInformation.PanelLanguageSetting = m_PanelLanguageSetting.Clone();

            // Comparing the copy with its source reaches each present part's Equals with a cloned
            // argument, so the result depends on those Equals methods comparing by value.
            return newPanelInformation;
        }

        /// <summary>
        /// <para>[A]Equalsメソッド</para>
        /// <para>[B]機  能：比較処理を行う</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public bool Equals(PanelInformation obj)
        {
            //１つでも条件がそろわない場合はNGとする
            if (obj != null)
            {
                // Presence is checked before content for each part; for example, PhysicalSize set
                // here but null on obj returns false.
                if (((this.m_PhysicalSize == null) && (obj.PhysicalSize != null)) || 
                    ((this.m_PhysicalSize != null) && (obj.PhysicalSize == null))) return false;
                if ((this.m_PhysicalSize != null) && (obj.PhysicalSize != null))
                {
                    if (!obj.PhysicalSize.Equals(this.m_PhysicalSize)) return false;
                }
                // Reached only when PhysicalSize matched; LogicalSize follows the same
                // presence-then-Equals rule.
                if (((this.m_LogicalSize == null) && (obj.LogicalSize != null)) || 
                    ((this.m_LogicalSize != null) && (obj.LogicalSize == null))) return false;
                if ((this.m_LogicalSize != null) && (obj.LogicalSize != null))
                {
                    if (!obj.LogicalSize.Equals(this.m_LogicalSize)) return false;
                }
                // ColorInformation uses its ordinal comparison of colour and depth text, so only
                // identical strings pass.
                if (((this.m_ColorInformation == null) &&
                    (obj.ColorInformation != null)) ||
                    ((this.m_ColorInformation != null) &&
                    (obj.ColorInformation == null)))
                {
                    return false;
                }
                if ((this.m_ColorInformation != null) && (obj.ColorInformation != null))
                {
                    if (!obj.ColorInformation.Equals(this.m_ColorInformation))
                        return false;
                }
                // The language setting is the last part checked; it is only reached when the three
                // earlier parts all matched.
                if (((this.m_PanelLanguageSetting == null) &&
                    (obj.PanelLanguageSetting != null)) ||
                    ((this.m_PanelLanguageSetting != null) &&
                    (obj.PanelLanguageSetting == null)))
                {
                    return false;
                }
                if ((this.m_PanelLanguageSetting != null) && (obj.PanelLanguageSetting != null))
                {
                    if (!obj.PanelLanguageSetting.Equals(this.m_PanelLanguageSetting))
                        return false;
                }
            }
            else return false;

            // True means all four parts agree; two fresh instances, with every part null, are
            // equal.
            return true;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// PhysicalSize情報ノード
        /// </summary>
        public PhysicalSize PhysicalSize
        {
            get { return m_PhysicalSize; }
            // The setter stores the given reference without copying; only Clone makes independent
            // part objects.
            set { m_PhysicalSize = value; }
        }
        /// <summary>
        /// LogicalSize情報ノード
        /// </summary>
        public LogicalSize LogicalSize
        {
            get { return m_LogicalSize; }
            set { m_LogicalSize = value; }
        }
        /// <summary>
        /// ColorInformation情報ノード
        /// </summary>
        public ColorInformation ColorInformation
        {
            get { return m_ColorInformation; }
            set { m_ColorInformation = value; }
        }
        /// <summary>
        /// PanelLanguageSetting情報ノード
        /// </summary>
        public PanelLanguageSetting PanelLanguageSetting
        {
            get { return m_PanelLanguageSetting; }
            set { m_PanelLanguageSetting = value; }
        }
        #endregion
    }
}
