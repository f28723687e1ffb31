/*
 * Holds one PrintSideAccount for each of four colour modes: full colour, black, single colour and
 * no image. Each slot may be null: the default constructor leaves all four null, and Clone and
 * Equals both handle null members. Clone gives a new instance whose non-null members come from
 * each PrintSideAccount's own Clone. Equals checks the four members in order and returns false at
 * the first mismatch.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ColorTypeAccountNS
{
    /// <summary>
    /// <para>ColorTypeアカウント情報を示します。</para>
    /// </summary>
    public class ColorTypeAccount
    {
        // ColorTypeAccount
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintSideAccountNS.PrintSideAccount m_FullColor;
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintSideAccountNS.PrintSideAccount m_Black;
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintSideAccountNS.PrintSideAccount m_MonoColor;
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintSideAccountNS.PrintSideAccount m_NoImage;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public ColorTypeAccount()
        {
            // ColorTypeAccount
            this.m_FullColor = null;
            this.m_Black = null;
            this.m_MonoColor = null;
            this.m_NoImage = null;
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="fullColor">フルカラーモード集計方法 (必須)</param>
        /// <param name="black">ブラックモード集計方法 (必須)</param>
        /// <param name="monoColor">シングルカラーモード集計方法 (必須)</param>
        /// <param name="noImage">画像なしモード集計方法 (必須)</param>
        public ColorTypeAccount(
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintSideAccountNS.PrintSideAccount fullColor, DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintSideAccountNS.PrintSideAccount black, DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintSideAccountNS.PrintSideAccount monoColor, DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintSideAccountNS.PrintSideAccount noImage)
        {
            // ColorTypeAccount
            this.m_FullColor = fullColor;
            // The arguments are stored directly with no null check, so a null passed for any mode
            // is kept as null.
            this.m_Black = black;
            this.m_MonoColor = monoColor;
            this.m_NoImage = noImage;
        }
        /// <summary>
        /// <para>現在のインスタンスを複製した値のインスタンスを生成します。</para>
        /// </summary>
        public ColorTypeAccount Clone()
        {
            // The copy starts with all four members null, so a null member here stays null in the
            // copy.
            ColorTypeAccount target = new ColorTypeAccount();
            // ColorTypeAccount
            if (this.m_FullColor != null)
            {
                // Each member goes through PrintSideAccount.Clone instead of the copy sharing this
                // instance's reference.
                target.FullColor = this.m_FullColor.Clone();
            }
            if (this.m_Black != null)
            {
                target.Black = this.m_Black.Clone();
            }
            if (this.m_MonoColor != null)
            {
                target.MonoColor = this.m_MonoColor.Clone();
            }
            if (this.m_NoImage != null)
            {
                target.NoImage = this.m_NoImage.Clone();
            }
            return target;
        }
        /// <summary>
        /// 指定した Object が現在の Object と等しいかどうかを判断します。
        /// </summary>
        /// <param name="obj">現在の Object と比較する Object。</param>
        /// <returns>指定した Object が現在の Object と等しい場合は true。それ以外の場合は false。</returns>
        public bool Equals(ColorTypeAccount obj)
        {
            // This overload takes a ColorTypeAccount, so it is picked only when the argument's
            // static type is ColorTypeAccount; a call through object falls back to the inherited
            // object.Equals. A null argument returns false.
            if (obj != null)
            {
                // ColorTypeAccount
                if ((this.m_FullColor == null && obj.FullColor != null) || (this.m_FullColor != null && obj.FullColor == null))
                {
                    return false;
                }
                // Reached when both are null or both are set, and only the set pair is compared,
                // through the argument member's Equals. For example, two instances that both leave
                // NoImage null and have equal other members are equal.
                if ((this.m_FullColor != null && obj.FullColor != null) && (!obj.FullColor.Equals(this.m_FullColor)))
                {
                    return false;
                }
                if ((this.m_Black == null && obj.Black != null) || (this.m_Black != null && obj.Black == null))
                {
                    return false;
                }
                if ((this.m_Black != null && obj.Black != null) && (!obj.Black.Equals(this.m_Black)))
                {
                    return false;
                }
                if ((this.m_MonoColor == null && obj.MonoColor != null) || (this.m_MonoColor != null && obj.MonoColor == null))
                {
                    return false;
                }
                if ((this.m_MonoColor != null && obj.MonoColor != null) && (!obj.MonoColor.Equals(this.m_MonoColor)))
                {
                    return false;
                }
                if ((this.m_NoImage == null && obj.NoImage != null) || (this.m_NoImage != null && obj.NoImage == null))
                {
                    return false;
                }
                if ((this.m_NoImage != null && obj.NoImage != null) && (!obj.NoImage.Equals(this.m_NoImage)))
                {
                    return false;
                }
                // Reached only when all four members matched, either as a pair of nulls or as
                // equal values.
                return true;
            }
            return false;
        }

        /// <summary>
        /// <para>フルカラーモード集計方法を取得、または設定します。(必須)</para>
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintSideAccountNS.PrintSideAccount FullColor
        {
            // The getters and setters pass the reference through unchanged. Clone and Equals treat
            // a null member as an absent mode.
            get { return this.m_FullColor; }
            set { this.m_FullColor = value; }
        }
        /// <summary>
        /// <para>ブラックモード集計方法を取得、または設定します。(必須)</para>
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintSideAccountNS.PrintSideAccount Black
        {
            get { return this.m_Black; }
            set { this.m_Black = value; }
        }
        /// <summary>
        /// <para>シングルカラーモード集計方法を取得、または設定します。(必須)</para>
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintSideAccountNS.PrintSideAccount MonoColor
        {
            get { return this.m_MonoColor; }
            set { this.m_MonoColor = value; }
        }
        /// <summary>
        /// <para>画像なしモード集計方法を取得、または設定します。(必須)</para>
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintSideAccountNS.PrintSideAccount NoImage
        {
            get { return this.m_NoImage; }
            set { this.m_NoImage = value; }
        }
    }
}
