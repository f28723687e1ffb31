/*
 * Holds one PrintSideChargeSetting for each color type (full color, black, single color and blank)
 * and converts the group to and from the common ColorTypeAccount. ToColorTypeAccount builds a new
 * common object by asking each part for its PrintSideAccount. Parse works the other way: it feeds
 * each non-null part of the common object into the matching existing setting. For any part the
 * source omits, the current values are kept.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using CommonIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ColorTypeAccountNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// カラータイプ別課金設定クラス
    /// </summary>
    public class ColorChargeSetting
    {
        #region フィールド
        /// <summary>
        /// フルカラー
        /// </summary>
        private PrintSideChargeSetting m_FullColor;

        /// <summary>
        /// モノクロ
        /// </summary>
        private PrintSideChargeSetting m_Black;

        /// <summary>
        /// 単色
        /// </summary>
        private PrintSideChargeSetting m_MonoColor;

        /// <summary>
        /// 白紙
        /// </summary>
        private PrintSideChargeSetting m_NoImage;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ColorChargeSetting()
        {
            // All four parts are created here because ToColorTypeAccount and Parse call into them
            // with no null check, so they must stay non-null.
            m_FullColor = new PrintSideChargeSetting();
            m_Black = new PrintSideChargeSetting();
            m_MonoColor = new PrintSideChargeSetting();
            m_NoImage = new PrintSideChargeSetting();
        }
        #endregion

        #region パブリックメソッド
        /// <summary>
        /// カラータイプ別課金設定変換
        /// </summary>
        /// <returns>共通系カラータイプ別課金設定</returns>
        public CommonIF.ColorTypeAccount ToColorTypeAccount()
        {
            // Each part is converted on its own and none reads another, so the order of the four
            // assignments does not change the result.
            CommonIF.ColorTypeAccount ret = new CommonIF.ColorTypeAccount();
            ret.FullColor = m_FullColor.ToPrintSideAccount();
            ret.MonoColor = m_MonoColor.ToPrintSideAccount();
            ret.Black = m_Black.ToPrintSideAccount();
            ret.NoImage = m_NoImage.ToPrintSideAccount();
            return ret;
        }

        /// <summary>
        /// 共通系カラータイプ別課金設定から
        /// </summary>
        /// <param name="source">共通系カラータイプ別課金設定</param>
        public void Parse(CommonIF.ColorTypeAccount source)
        {
            #region 引数チェック
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }
            #endregion

            #region パース
            // Parse fills the existing objects in place rather than replacing them. A part that is
            // null in the source keeps its current values, and references already handed out by
            // the properties still point at the stored objects.
            if (source.FullColor != null)
            {
                m_FullColor.Parse(source.FullColor);
            }
            if (source.MonoColor != null)
            {
                m_MonoColor.Parse(source.MonoColor);
            }
            if (source.Black != null)
            {
                m_Black.Parse(source.Black);
            }
            if (source.NoImage != null)
            {
                m_NoImage.Parse(source.NoImage);
            }
            #endregion
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// フルカラー
        /// </summary>
        public PrintSideChargeSetting FullColor
        {
            // The setters store the given reference as is, so the caller's object and this setting
            // then share one instance.
            get { return m_FullColor; }
            set { m_FullColor = value; }
        }

        /// <summary>
        /// モノクロ
        /// </summary>
        public PrintSideChargeSetting Black
        {
            get { return m_Black; }
            set { m_Black = value; }
        }

        /// <summary>
        /// 単色
        /// </summary>
        public PrintSideChargeSetting MonoColor
        {
            get { return m_MonoColor; }
            set { m_MonoColor = value; }
        }

        /// <summary>
        /// 白紙
        /// </summary>
        public PrintSideChargeSetting NoImage
        {
            get { return m_NoImage; }
            set { m_NoImage = value; }
        }
        #endregion
    }
}
