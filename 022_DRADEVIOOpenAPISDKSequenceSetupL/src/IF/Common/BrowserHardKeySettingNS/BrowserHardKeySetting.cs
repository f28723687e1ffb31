/*
 * Holds one string per hardware key of a browser panel, sixteen in all, and provides copying and
 * value comparison over them. Clone builds a new instance and assigns every field through its
 * property. Because strings are immutable, the copy can never be changed through the source.
 * Equals walks the fields in declaration order and stops at the first field whose nullness or text
 * differs. No field is initialised, so a fresh instance has all sixteen values null and compares
 * equal to any other fresh instance.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserHardKeySettingNS
{
    /// <summary>
    /// <para>[A]BrowserHardKeySettingクラス</para>
    /// <para>[B]機  能：ハードキー状態を管理するクラス</para>
    /// <para>[C]備  考：なし</para>
    /// </summary>
    public class BrowserHardKeySetting
    {
        #region メンバ
        /// <summary>
        /// 開始キー
        /// </summary>
        private string m_Start;

        /// <summary>
        /// 中止キー
        /// </summary>
        private string m_Stop;

        /// <summary>
        /// コピー
        /// </summary>
        private string m_Copy;

        /// <summary>
        /// FAX/スキャン
        /// </summary>
        private string m_FaxScan;

        /// <summary>
        /// ボックス
        /// </summary>
        private string m_Box;

        /// <summary>
        /// プログラム
        /// </summary>
        private string m_Program;

        /// <summary>
        /// ?1
        /// </summary>
        private string m_Registration1;

        /// <summary>
        /// ?2
        /// </summary>
        private string m_Registration2;

        /// <summary>
        /// ?3
        /// </summary>
        private string m_Registration3;

        /// <summary>
        /// ?4
        /// </summary>
        private string m_Registration4;

        /// <summary>
        /// ガイドキー
        /// </summary>
        private string m_Guide;

        /// <summary>
        /// 音声ガイドキー
        /// </summary>
        private string m_VoiceGuide;

        /// <summary>
        /// ユニバーサルキー
        /// </summary>
        private string m_Universal;

        /// <summary>
        /// 拡大表示キー
        /// </summary>
        private string m_EnlargeDisplay;

        /// <summary>
        /// プレビューキー
        /// </summary>
        private string m_Preview;

        /// <summary>
        /// 割り込みキー
        /// </summary>
        private string m_Interrupt;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// <para>[A]BrowserHardKeySettingクラスのコンストラクタ</para>
        /// <para>[B]機  能：BrowserHardKeySetting引数無しコンストラクタ</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public BrowserHardKeySetting()
        {
        }
        #endregion

        #region IIOraDevice メンバ
        /// <summary>
        /// <para>[A]Cloneメソッド</para>
        /// <para>[B]機  能：なし</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public BrowserHardKeySetting Clone()
        {
            // The copy starts with every field null, and each one is then overwritten below, so no
            // value is left over from the constructor.
            BrowserHardKeySetting newBrowserHardKeySetting = new BrowserHardKeySetting();
            //セッティングとコピー
            newBrowserHardKeySetting.Start = m_Start;
            // The order of these assignments does not matter, because each property setter only
            // stores its value and touches no other field.
            newBrowserHardKeySetting.Stop = m_Stop;
            newBrowserHardKeySetting.Copy = m_Copy;
            newBrowserHardKeySetting.FaxScan = m_FaxScan;
            newBrowserHardKeySetting.Box = m_Box;
            newBrowserHardKeySetting.Program = m_Program;
            // The four Registration values are copied slot for slot, so a value in Registration2
            // stays in Registration2 on the copy.
            newBrowserHardKeySetting.Registration1 = m_Registration1;
            newBrowserHardKeySetting.Registration2 = m_Registration2;
            newBrowserHardKeySetting.Registration3 = m_Registration3;
            newBrowserHardKeySetting.Registration4 = m_Registration4;
            newBrowserHardKeySetting.Guide = m_Guide;
            newBrowserHardKeySetting.VoiceGuide = m_VoiceGuide;
            newBrowserHardKeySetting.Universal = m_Universal;
            newBrowserHardKeySetting.EnlargeDisplay = m_EnlargeDisplay;
            newBrowserHardKeySetting.Preview = m_Preview;
            newBrowserHardKeySetting.Interrupt = m_Interrupt;
            // The returned copy shares string instances with the source, which cannot cause side
            // effects because strings are immutable.
            return newBrowserHardKeySetting;
        }

        /// <summary>
        /// <para>[A]Equalsメソッド</para>
        /// <para>[B]機  能：比較処理を行う</para>
        /// <para>[C]備  考：なし</para>
        /// </summary>
        public bool Equals(BrowserHardKeySetting obj)
        {
            //１つでも条件がそろわない場合はNGとする
            if (obj != null)
            {
                // Every field uses the same two-step rule. A null on exactly one side makes the
                // settings unequal. When both sides are non-null, the texts must match under
                // ordinal, case-sensitive string.Equals. Both null counts as a match and falls
                // through to the next field. For example, Start "1" against "1" passes, while "1"
                // against null fails on this line.
                if (((this.m_Start == null) && (obj.Start != null)) || ((this.m_Start != null) && (obj.Start == null)))
                    return false;
                // This line is reached with both values null or both set; only the both-set case
                // needs a text comparison.
                if (this.m_Start != null && obj.Start != null)
                {
                    // The comparison is case- and whitespace-sensitive, so "On" against "on", or
                    // "1" against "1 ", returns false.
                    if (!obj.Start.Equals(this.m_Start))
                        return false;
                }

                // Stop is checked only after Start has matched, because any earlier mismatch has
                // already returned.
                if (((this.m_Stop == null) && (obj.Stop != null)) || ((this.m_Stop != null) && (obj.Stop == null)))
                    return false;
                if (this.m_Stop != null && obj.Stop != null)
                {
                    if (!obj.Stop.Equals(this.m_Stop))
                        return false;
                }

                if (((this.m_Copy == null) && (obj.Copy != null)) || ((this.m_Copy != null) && (obj.Copy == null)))
                    return false;
                if (this.m_Copy != null && obj.Copy != null)
                {
                    if (!obj.Copy.Equals(this.m_Copy))
                        return false;
                }

                // FaxScan follows the same rule. A null here against an empty string on the other
                // side counts as a difference, not a match.
                if (((this.m_FaxScan == null) && (obj.FaxScan != null)) || ((this.m_FaxScan != null) && (obj.FaxScan == null)))
                    return false;
                if (this.m_FaxScan != null && obj.FaxScan != null)
                {
                    if (!obj.FaxScan.Equals(this.m_FaxScan))
                        return false;
                }

                if (((this.m_Box == null) && (obj.Box != null)) || ((this.m_Box != null) && (obj.Box == null)))
                    return false;
                if (this.m_Box != null && obj.Box != null)
                {
                    if (!obj.Box.Equals(this.m_Box))
                        return false;
                }

                // Program follows the same null-then-text rule as the fields before it.
                if (((this.m_Program == null) && (obj.Program != null)) || ((this.m_Program != null) && (obj.Program == null)))
                    return false;
                if (this.m_Program != null && obj.Program != null)
                {
                    if (!obj.Program.Equals(this.m_Program))
                        return false;
                }

                // The four Registration fields are compared in order 1 through 4, each only
                // against the field of the same number. A value moved from Registration1 to
                // Registration2 therefore makes the two settings unequal.
                if (((this.m_Registration1 == null) && (obj.Registration1 != null)) || ((this.m_Registration1 != null) && (obj.Registration1 == null)))
                    return false;
                if (this.m_Registration1 != null && obj.Registration1 != null)
                {
                    if (!obj.Registration1.Equals(this.m_Registration1))
                        return false;
                }

                if (((this.m_Registration2 == null) && (obj.Registration2 != null)) || ((this.m_Registration2 != null) && (obj.Registration2 == null)))
                    return false;
                if (this.m_Registration2 != null && obj.Registration2 != null)
                {
                    if (!obj.Registration2.Equals(this.m_Registration2))
                        return false;
                }

                if (((this.m_Registration3 == null) && (obj.Registration3 != null)) || ((this.m_Registration3 != null) && (obj.Registration3 == null)))
                    return false;
                if (this.m_Registration3 != null && obj.Registration3 != null)
                {
                    if (!obj.Registration3.Equals(this.m_Registration3))
                        return false;
                }

                if (((this.m_Registration4 == null) && (obj.Registration4 != null)) || ((this.m_Registration4 != null) && (obj.Registration4 == null)))
                    return false;
                if (this.m_Registration4 != null && obj.Registration4 != null)
                {
                    if (!obj.Registration4.Equals(this.m_Registration4))
                        return false;
                }

                // Guide and VoiceGuide are separate fields compared independently, so a matching
                // Guide says nothing about VoiceGuide.
                if (((this.m_Guide == null) && (obj.Guide != null)) || ((this.m_Guide != null) && (obj.Guide == null)))
                    return false;
                if (this.m_Guide != null && obj.Guide != null)
                {
                    if (!obj.Guide.Equals(this.m_Guide))
                        return false;
                }

                if (((this.m_VoiceGuide == null) && (obj.VoiceGuide != null)) || ((this.m_VoiceGuide != null) && (obj.VoiceGuide == null)))
                    return false;
                if (this.m_VoiceGuide != null && obj.VoiceGuide != null)
                {
                    if (!obj.VoiceGuide.Equals(this.m_VoiceGuide))
                        return false;
                }

                if (((this.m_Universal == null) && (obj.Universal != null)) || ((this.m_Universal != null) && (obj.Universal == null)))
                    return false;
                if (this.m_Universal != null && obj.Universal != null)
                {
                    if (!obj.Universal.Equals(this.m_Universal))
                        return false;
                }

                // EnlargeDisplay and Preview are compared in the same way; a mismatch in either
                // returns false before Interrupt is examined.
                if (((this.m_EnlargeDisplay == null) && (obj.EnlargeDisplay != null)) || ((this.m_EnlargeDisplay != null) && (obj.EnlargeDisplay == null)))
                    return false;
                if (this.m_EnlargeDisplay != null && obj.EnlargeDisplay != null)
                {
                    if (!obj.EnlargeDisplay.Equals(this.m_EnlargeDisplay))
                        return false;
                }

                if (((this.m_Preview == null) && (obj.Preview != null)) || ((this.m_Preview != null) && (obj.Preview == null)))
                    return false;
                if (this.m_Preview != null && obj.Preview != null)
                {
                    if (!obj.Preview.Equals(this.m_Preview))
                        return false;
                }

                // Interrupt is the last of the sixteen fields; getting past it means every field
                // matched.
                if (((this.m_Interrupt == null) && (obj.Interrupt != null)) || ((this.m_Interrupt != null) && (obj.Interrupt == null)))
                    return false;
                if ((this.m_Interrupt != null) && (obj.Interrupt != null))
                {
                    if (!obj.Interrupt.Equals(this.m_Interrupt))
                        return false;
                }
            }
            else return false;

            // True is returned only after every field has passed; a null argument has already
            // returned false above. This method takes a BrowserHardKeySetting parameter, so it is
            // an overload of Equals, not an override. Calls made through an object-typed reference
            // still use reference equality.
            return true;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 開始キー_ノード
        /// </summary>
        public string Start
        {
            // Getter and setter store the value as given, with no trimming or validation. Null is
            // allowed, and Equals treats it as distinct from empty text.
            get { return m_Start; }
            set { m_Start = value; }
        }

        /// <summary>
        /// 中止キー_ノード
        /// </summary>
        public string Stop
        {
            get { return m_Stop; }
            set { m_Stop = value; }
        }

        /// <summary>
        /// コピー_ノード
        /// </summary>
        public string Copy
        {
            get { return m_Copy; }
            set { m_Copy = value; }
        }

        /// <summary>
        /// FAX/スキャン_ノード
        /// </summary>
        public string FaxScan
        {
            get { return m_FaxScan; }
            set { m_FaxScan = value; }
        }

        /// <summary>
        /// ボックス_ノード
        /// </summary>
        public string Box
        {
            get { return m_Box; }
            set { m_Box = value; }
        }

        /// <summary>
        /// プログラム_ノード
        /// </summary>
        public string Program
        {
            get { return m_Program; }
            set { m_Program = value; }
        }

        /// <summary>
        /// ?1_ノード
        /// </summary>
        public string Registration1
        {
            // Registration1 to Registration4 are plain stored strings; nothing here ties one slot
            // to another.
            get { return m_Registration1; }
            set { m_Registration1 = value; }
        }

        /// <summary>
        /// ?2_ノード
        /// </summary>
        public string Registration2
        {
            get { return m_Registration2; }
            set { m_Registration2 = value; }
        }

        /// <summary>
        /// ?3_ノード
        /// </summary>
        public string Registration3
        {
            get { return m_Registration3; }
            set { m_Registration3 = value; }
        }

        /// <summary>
        /// ?4_ノード
        /// </summary>
        public string Registration4
        {
            get { return m_Registration4; }
            set { m_Registration4 = value; }
        }

        /// <summary>
        /// ガイドキー_ノード
        /// </summary>
        public string Guide
        {
            get { return m_Guide; }
            set { m_Guide = value; }
        }

        /// <summary>
        /// 音声ガイドキー_ノード
        /// </summary>
        public string VoiceGuide
        {
            get { return m_VoiceGuide; }
            set { m_VoiceGuide = value; }
        }

        /// <summary>
        /// ユニバーサルキー_ノード
        /// </summary>
        public string Universal
        {
            get { return m_Universal; }
            set { m_Universal = value; }
        }

        /// <summary>
        /// 拡大表示キー_ノード
        /// </summary>
        public string EnlargeDisplay
        {
            get { return m_EnlargeDisplay; }
            set { m_EnlargeDisplay = value; }
        }

        /// <summary>
        /// プレビューキー_ノード
        /// </summary>
        public string Preview
        {
            get { return m_Preview; }
            set { m_Preview = value; }
        }

        /// <summary>
        /// 割り込みキー_ノード
        /// </summary>
        public string Interrupt
        {
            // Interrupt is stored like every other key value, and both Clone and Equals include
            // it.
            get { return m_Interrupt; }
            set { m_Interrupt = value; }
        }
        #endregion
    }
}
