/*
 * Assigns a BrowserHardKeyOperationType to each key field and converts the set to and from the
 * common BrowserHardKeySetting, whose fields are strings. The three registration keys share one
 * array, with index 0 to 2 matching Registration1 to Registration3; every other key has its own
 * field. ToBrowserHardKeySetting writes each enum as its underlying integer in decimal text. Parse
 * reads back only the non-null fields, so a partial source updates just those keys.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using CommonIF = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserHardKeySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    /// <summary>
    /// ブラウザハードキー設定クラス
    /// </summary>
    public class BrowserHardKeySetting
    {
        #region フィールド
        /// <summary>
        /// A field that was never set holds the enum's zero value, and that zero is what
        /// ToBrowserHardKeySetting sends for it.
        /// </summary>
        private BrowserHardKeyOperationType m_Start;
        private BrowserHardKeyOperationType m_Stop;
        private BrowserHardKeyOperationType m_Copy;
        private BrowserHardKeyOperationType m_FaxScan;
        private BrowserHardKeyOperationType m_Box;
        private BrowserHardKeyOperationType m_Program;
        /// <summary>
        /// Holds the three registration keys by position; both conversion methods index 0, 1 and 2
        /// directly.
        /// </summary>
        private BrowserHardKeyOperationType[] m_Registration;
        private BrowserHardKeyOperationType m_Guide;
        private BrowserHardKeyOperationType m_VoiceGuide;
        private BrowserHardKeyOperationType m_Universal;
        private BrowserHardKeyOperationType m_EnlargeDisplay;
        private BrowserHardKeyOperationType m_Preview;
        private BrowserHardKeyOperationType m_Interrupt;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BrowserHardKeySetting()
        {
            // The array needs at least three elements, since both methods index up to 2. A shorter
            // array assigned through Registration makes them throw IndexOutOfRangeException.
            m_Registration = new BrowserHardKeyOperationType[3];
        }
        #endregion

        #region パブリックメソッド
        /// <summary>
        /// 共通系ブラウザハードキー設定変換
        /// </summary>
        /// <returns>共通系ブラウザハードキー設定</returns>
        public CommonIF.BrowserHardKeySetting ToBrowserHardKeySetting()
        {
            CommonIF.BrowserHardKeySetting ret = new CommonIF.BrowserHardKeySetting();
            // Each value goes out as its integer in decimal text, so an operation with underlying
            // value 2 becomes "2".
            ret.Start = ((int)m_Start).ToString();
            ret.Stop = ((int)m_Stop).ToString();
            ret.Copy = ((int)m_Copy).ToString();
            ret.FaxScan = ((int)m_FaxScan).ToString();
            ret.Box = ((int)m_Box).ToString();
            ret.Program = ((int)m_Program).ToString();
            // Array positions map one-to-one onto the numbered registration fields of the common
            // object.
            ret.Registration1 = ((int)m_Registration[0]).ToString();
            ret.Registration2 = ((int)m_Registration[1]).ToString();
            ret.Registration3 = ((int)m_Registration[2]).ToString();
            ret.Guide = ((int)m_Guide).ToString();
            ret.VoiceGuide = ((int)m_VoiceGuide).ToString();
            ret.Universal = ((int)m_Universal).ToString();
            ret.EnlargeDisplay = ((int)m_EnlargeDisplay).ToString();
            ret.Preview = ((int)m_Preview).ToString();
            ret.Interrupt = ((int)m_Interrupt).ToString();

            return ret;
        }

        /// <summary>
        /// 共通系から変換
        /// </summary>
        /// <param name="source">共通系ブラウザハードキー設定</param>
        public void Parse(CommonIF.BrowserHardKeySetting source)
        {
            #region 引数チェック
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }
            #endregion

            #region パース
            // A null field means the key is absent from the source, and the current value is kept.
            // A present field is read with int.Parse, which throws on non-numeric text.
            if (source.Start != null)
            {
                // The cast does not check that the number names a defined enum member, so any
                // integer is stored as given.
                m_Start = (BrowserHardKeyOperationType)int.Parse(source.Start);
            }
            if (source.Stop != null)
            {
                m_Stop = (BrowserHardKeyOperationType)int.Parse(source.Stop);
            }
            if (source.Copy != null)
            {
                m_Copy = (BrowserHardKeyOperationType)int.Parse(source.Copy);
            }
            if (source.FaxScan != null)
            {
                m_FaxScan = (BrowserHardKeyOperationType)int.Parse(source.FaxScan);
            }
            if (source.Box != null)
            {
                m_Box = (BrowserHardKeyOperationType)int.Parse(source.Box);
            }
            if (source.Program != null)
            {
                // Assigns through the Program property instead of the field; that setter only
                // stores into m_Program, so the effect is the same as for the other keys.
                this.Program = (BrowserHardKeyOperationType)int.Parse(source.Program);
            }
            if (source.Registration1 != null)
            {
                // Writes into the existing array rather than a new one, so a caller holding the
                // array from Registration sees the change.
                m_Registration[0] = (BrowserHardKeyOperationType)int.Parse(source.Registration1);
            }
            if (source.Registration2 != null)
            {
                m_Registration[1] = (BrowserHardKeyOperationType)int.Parse(source.Registration2);
            }
            if (source.Registration3 != null)
            {
                m_Registration[2] = (BrowserHardKeyOperationType)int.Parse(source.Registration3);
            }
            if (source.Guide != null)
            {
                m_Guide = (BrowserHardKeyOperationType)int.Parse(source.Guide);
            }
            if (source.VoiceGuide != null)
            {
                m_VoiceGuide = (BrowserHardKeyOperationType)int.Parse(source.VoiceGuide);
            }
            
            if (source.Universal != null)
            {
	            m_Universal = (BrowserHardKeyOperationType)int.Parse(source.Universal);
            }
            
            if (source.EnlargeDisplay != null)
            {
                m_EnlargeDisplay = (BrowserHardKeyOperationType)int.Parse(source.EnlargeDisplay);
            }
            if (source.Preview != null)
            {
                m_Preview = (BrowserHardKeyOperationType)int.Parse(source.Preview);
            }
            if (source.Interrupt != null)
            {
                m_Interrupt = (BrowserHardKeyOperationType)int.Parse(source.Interrupt);
            }
            #endregion

        }

        #endregion

        #region プロパティ
        /// <summary>
        /// スタートキー押下時機能
        /// </summary>
        public BrowserHardKeyOperationType Start
        {
            get{ return m_Start; }
            set{ m_Start = value; }
        }

        /// <summary>
        /// ストップキー押下時機能
        /// </summary>
        public BrowserHardKeyOperationType Stop
        {
            get{ return m_Stop; }
            set{ m_Stop = value; }
        }

        /// <summary>
        /// コピーキー押下時機能
        /// </summary>
        public BrowserHardKeyOperationType Copy
        {
            get{ return m_Copy; }
            set{ m_Copy = value; }
        }

        /// <summary>
        /// ファクス/スキャンキー押下時機能
        /// </summary>
        public BrowserHardKeyOperationType FaxScan
        {
            get{ return m_FaxScan; }
            set{ m_FaxScan = value; }
        }

        /// <summary>
        /// ボックスキー押下時機能
        /// </summary>
        public BrowserHardKeyOperationType Box
        {
            get{ return m_Box; }
            set{ m_Box = value; }
        }

        /// <summary>
        /// プログラムキー押下時機能
        /// </summary>
        public BrowserHardKeyOperationType Program
        {
            get{ return m_Program; }
            set{ m_Program = value; }
        }

        /// <summary>
        /// レジストレーションキー押下時機能
        /// </summary>
        public BrowserHardKeyOperationType[] Registration
        {
            // The getter returns the stored array itself, so changing its elements changes this
            // setting directly.
            get{ return m_Registration; }
            set{ m_Registration = value; }
        }

        /// <summary>
        /// ガイドキー押下時機能
        /// </summary>
        public BrowserHardKeyOperationType Guide
        {
            get{ return m_Guide; }
            set{ m_Guide = value; }
        }

        /// <summary>
        /// ボイスガイドキー押下時機能
        /// </summary>
        public BrowserHardKeyOperationType VoiceGuide
        {
            get{ return m_VoiceGuide; }
            set{ m_VoiceGuide = value; }
        }

        /// <summary>
        /// ユニバーサルキー押下時機能
        /// </summary>
        public BrowserHardKeyOperationType Universal
        {
            get { return m_Universal; }
            set { m_Universal = value; }
        }

        /// <summary>
        /// 拡大表示キー押下時機能
        /// </summary>
        public BrowserHardKeyOperationType EnlargeDisplay
        {
            get{ return m_EnlargeDisplay; }
            set{ m_EnlargeDisplay = value; }
        }

        /// <summary>
        /// 「プレビュー」キー押下時の機能
        /// </summary>
        public BrowserHardKeyOperationType Preview
        {
            get { return m_Preview; }
            set { m_Preview = value; }
        }

        /// <summary>
        /// 割り込みキー押下時機能
        /// </summary>
        public BrowserHardKeyOperationType Interrupt
        {
            get { return m_Interrupt; }
            set { m_Interrupt = value; }
        }


        #endregion
    }
}
