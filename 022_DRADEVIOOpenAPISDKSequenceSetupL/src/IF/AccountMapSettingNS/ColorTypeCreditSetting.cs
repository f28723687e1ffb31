using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    /// <summary>
    /// Represents the color setting of the image output.
    /// <para>Related information -> The specifications of "Application Authentication"</para>
    /// </summary>
    public class ColorTypeCreditSetting
    {
        private PrintSideCreditSetting m_FullColor;

        private PrintSideCreditSetting m_Black;

        private PrintSideCreditSetting m_MonoColor;

        private PrintSideCreditSetting m_NoImage;

        /// <summary>
        /// Initializes a new instance of the ColorTypeCreditSetting class.
        /// </summary>
        public ColorTypeCreditSetting()
        {
            m_FullColor = new PrintSideCreditSetting();
            m_Black = new PrintSideCreditSetting();
            m_MonoColor = new PrintSideCreditSetting();
            m_NoImage = new PrintSideCreditSetting();
        }

        /// <summary>
        /// Copies a ColorTypeCreditSetting class object.
        /// </summary>
        /// <returns>Returns a new ColorTypeCreditSetting class object.</returns>
        public ColorTypeCreditSetting Clone()
        {
            // The new instance already holds four fresh settings. A null source field is skipped,
            // so the clone ends up with a default object where the original had null.
            ColorTypeCreditSetting clone = new ColorTypeCreditSetting();

            if (this.m_FullColor != null)
            {
                clone.FullColor = this.m_FullColor.Clone();
            }

            if (this.m_Black != null)
            {
                clone.Black = this.m_Black.Clone();
            }

            if (this.m_MonoColor != null)
            {
                clone.MonoColor = this.m_MonoColor.Clone();
            }

            if (this.m_NoImage != null)
            {
                clone.NoImage = this.m_NoImage.Clone();
            }

            return clone;
        }

        /// <summary>
        /// Creates a ColorTypeAccount class object that represents the color setting of the image output of the "Application Authentication".
        /// </summary>
        /// <returns>Returns a ColorTypeAccount class object that represents the color setting of the image output of the "Application Authentication".</returns>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ColorTypeAccountNS.ColorTypeAccount ToColorTypeAccount()
        {
            // ToColorTypeAccount and Parse both assume all four settings are non-null. A null
            // assigned through a setter makes either method throw NullReferenceException.
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ColorTypeAccountNS.ColorTypeAccount colorTypeAccount = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ColorTypeAccountNS.ColorTypeAccount();

            colorTypeAccount.FullColor = this.m_FullColor.ToPrintSideAccount();

            colorTypeAccount.Black = this.m_Black.ToPrintSideAccount();

            colorTypeAccount.MonoColor = this.m_MonoColor.ToPrintSideAccount();

            colorTypeAccount.NoImage = this.m_NoImage.ToPrintSideAccount();

            return colorTypeAccount;
        }

        /// <summary>
        /// Acquires the color setting of the image output from the "Service Plan On Request".
        /// </summary>
        /// <param name="source">The ColorTypeAccount class object that represents the color setting of the image output of the "Service Plan On Request".</param>
        public void Parse(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ColorTypeAccountNS.ColorTypeAccount source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // Each child Parse receives the source member as is, so it is up to those children how
            // a missing colour entry is handled.
            this.m_FullColor.Parse(source.FullColor);

            this.m_Black.Parse(source.Black);

            this.m_MonoColor.Parse(source.MonoColor);

            this.m_NoImage.Parse(source.NoImage);
        }

        /// <summary>
        /// Gets and sets the color setting information of the full color.
        /// </summary>
        public PrintSideCreditSetting FullColor
        {
            get { return m_FullColor; }
            set { m_FullColor = value; }
        }

        /// <summary>
        /// Gets and sets the color setting information of the black.
        /// </summary>
        public PrintSideCreditSetting Black
        {
            get { return m_Black; }
            set { m_Black = value; }
        }

        /// <summary>
        /// Gets and sets the color setting information of the monocolor.
        /// </summary>
        public PrintSideCreditSetting MonoColor
        {
            get { return m_MonoColor; }
            set { m_MonoColor = value; }
        }

        /// <summary>
        /// Gets and sets the color setting information of the no image.
        /// </summary>
        public PrintSideCreditSetting NoImage
        {
            get { return m_NoImage; }
            set { m_NoImage = value; }
        }
    }
}
