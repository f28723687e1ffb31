/*
 * Stores one operation type for each device hard key used while the browser function runs, with
 * the registration keys kept as a four-slot array, and converts the whole set to and from the XML
 * hard key structure. Every key starts as PreviousOperation. Serializing writes each enum as its
 * integer in decimal text. Parsing reads each non-null field back with int.Parse and a direct
 * cast, and leaves keys whose field is null unchanged. Registration slots 0 to 3 map to the XML
 * fields Registration1 to Registration4, so both conversions need the array to hold at least four
 * elements.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// ブラウザ機能使用時の<see cref="BrowserHardKeyOperationType"/>を定義するクラスです。参照文書：機器仕様書「ブラウザ機能（静的ファイル配信機能）」
    /// </summary>
    public class BrowserHardKeySetting
    {
        /// <summary>
        /// START[開始]キーの動作
        /// </summary>
        private BrowserHardKeyOperationType  m_Start;
        /// <summary>
        /// STOP[中止]キーの動作
        /// </summary>
        private BrowserHardKeyOperationType m_Stop;
        /// <summary>
        /// COPY[コピー]キーの動作
        /// </summary>
        private BrowserHardKeyOperationType m_Copy;
        /// <summary>
        /// FAX/SCAN[ファクス/スキャン]キーの動作
        /// </summary>
        private BrowserHardKeyOperationType m_FaxScan;
        /// <summary>
        /// BOX[ボックス]キーの動作
        /// </summary>
        private BrowserHardKeyOperationType m_Box;
        /// <summary>
        /// PROGRAM[プログラム]キーの動作
        /// </summary>
        private BrowserHardKeyOperationType m_Program;
        /// <summary>
        /// REGISTRATION[登録]キー1.の動作
        /// </summary>
        private BrowserHardKeyOperationType[] m_Registration;
        /// <summary>
        /// GUIDE[ガイド]キーの動作
        /// </summary>
        private BrowserHardKeyOperationType m_Guide;
        /// <summary>
        /// VOICE GUIDE[音声ガイド]キーの動作
        /// </summary>
        private BrowserHardKeyOperationType m_VoiceGuide;
        /// <summary>
        /// UNIVERSAL[ユニバーサル]キーの動作
        /// </summary>
        private BrowserHardKeyOperationType m_Universal;
        /// <summary>
        /// ENLARGE DISPLAY[拡大表示]キーの動作
        /// </summary>
        private BrowserHardKeyOperationType m_EnlargeDisplay;
        /// <summary>
        /// PREVIEW[プレビュー]キーの動作
        /// </summary>
        private BrowserHardKeyOperationType m_Preview;
        /// <summary>
        /// INTERRUPT[割込み]キーの動作
        /// </summary>
        private BrowserHardKeyOperationType m_Interrupt;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public BrowserHardKeySetting()
        {
            // Four slots, one per registration key. Indexes 0 to 3 correspond to Registration1 to
            // Registration4 in both conversion methods, which index the array directly without
            // checking its length.
            m_Registration = new BrowserHardKeyOperationType[4];
            m_Registration[0] = BrowserHardKeyOperationType.PreviousOperation;
            m_Registration[1] = BrowserHardKeyOperationType.PreviousOperation;
            m_Registration[2] = BrowserHardKeyOperationType.PreviousOperation;
            m_Registration[3] = BrowserHardKeyOperationType.PreviousOperation;

            // Every single key also defaults to PreviousOperation, so a freshly built instance
            // serializes the same integer for all sixteen fields.
            m_Start = BrowserHardKeyOperationType.PreviousOperation;
            m_Stop = BrowserHardKeyOperationType.PreviousOperation;
            m_Box = BrowserHardKeyOperationType.PreviousOperation;
            m_Copy = BrowserHardKeyOperationType.PreviousOperation;
            m_EnlargeDisplay = BrowserHardKeyOperationType.PreviousOperation;
            m_FaxScan = BrowserHardKeyOperationType.PreviousOperation;
            m_Guide = BrowserHardKeyOperationType.PreviousOperation;
            m_Interrupt = BrowserHardKeyOperationType.PreviousOperation;
            m_Preview = BrowserHardKeyOperationType.PreviousOperation;
            m_Program = BrowserHardKeyOperationType.PreviousOperation;
            m_Universal = BrowserHardKeyOperationType.PreviousOperation;
            m_VoiceGuide = BrowserHardKeyOperationType.PreviousOperation;
        }

        /// <summary>
        /// ブラウザ機能使用時のハードキー設定をあらわすXMLの構造体に変換します。
        /// </summary>
        /// <returns></returns>
        public IF.Common.BrowserHardKeySettingNS.BrowserHardKeySetting ToBrowserHardKeySetting()
        {
            // A new XML structure is built on each call, and each field receives a new string, so
            // edits to the returned object do not flow back into this instance.
            IF.Common.BrowserHardKeySettingNS.BrowserHardKeySetting target = new IF.Common.BrowserHardKeySettingNS.BrowserHardKeySetting();
            
            // Each enum is cast to int and written in decimal text. The XML carries the numeric
            // value, not the enum name, so renumbering BrowserHardKeyOperationType changes what is
            // sent.
            target.Start = ((int)m_Start).ToString();
            target.Stop = ((int)m_Stop).ToString();
            target.Copy = ((int)m_Copy).ToString();
            target.FaxScan = ((int)m_FaxScan).ToString();
            target.Box = ((int)m_Box).ToString();
            target.Program = ((int)m_Program).ToString();
            // Reads slots 0 to 3 of whatever array Registration currently holds. An array shorter
            // than four elements makes this throw IndexOutOfRangeException, a null array throws
            // NullReferenceException, and any elements past the fourth are never sent.
            target.Registration1 = ((int)m_Registration[0]).ToString();
            target.Registration2 = ((int)m_Registration[1]).ToString();
            target.Registration3 = ((int)m_Registration[2]).ToString();
            target.Registration4 = ((int)m_Registration[3]).ToString();
            target.Guide = ((int)m_Guide).ToString();
            target.VoiceGuide = ((int)m_VoiceGuide).ToString();
            target.Universal = ((int)m_Universal).ToString();
            target.EnlargeDisplay = ((int)m_EnlargeDisplay).ToString();
            target.Preview = ((int)m_Preview).ToString();
            target.Interrupt = ((int)m_Interrupt).ToString();
            
            return target;
        }

        /// <summary>
        /// ブラウザ機能使用時のハードキー設定をあらわすXMLの構造体から<see cref="BrowserHardKeySetting"/>に変換します。
        /// </summary>
        /// <param name="source"></param>
        public void ToBrowserHardKeySetting(IF.Common.BrowserHardKeySettingNS.BrowserHardKeySetting source)
        {
            // A null source throws before any field changes, so the object is left untouched.
            if (source == null)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("source");
            }
            // Every key follows the same rule: a null field keeps the current value, while a
            // present field goes through int.Parse. That call throws FormatException on
            // non-numeric text and OverflowException outside the int range, and keys assigned
            // before the failing one stay changed.
            if (source.Start != null)
            {
                // The cast has no Enum.IsDefined check, so a number with no matching member is
                // stored as that raw value and written back unchanged by ToBrowserHardKeySetting.
                m_Start = (BrowserHardKeyOperationType)(int.Parse(source.Start));
            }
            if (source.Stop != null)
            {
                m_Stop = (BrowserHardKeyOperationType)(int.Parse(source.Stop));
            }
            if (source.Copy != null)
            {
                m_Copy = (BrowserHardKeyOperationType)(int.Parse(source.Copy));
            }
            if (source.FaxScan != null)
            {
                m_FaxScan = (BrowserHardKeyOperationType)(int.Parse(source.FaxScan));
            }
            if (source.Box != null)
            {
                m_Box = (BrowserHardKeyOperationType)(int.Parse(source.Box));
            }
            if (source.Program != null)
            {
                // Goes through the Program property instead of m_Program. The setter only stores
                // the value, so the effect matches the direct field writes around it.
                this.Program = (BrowserHardKeyOperationType)(int.Parse(source.Program));
            }
            if (source.Registration1 != null)
            {
                // Writes into the existing array in place, so a caller holding the array from the
                // Registration getter sees the new values.
                m_Registration[0] = (BrowserHardKeyOperationType)(int.Parse(source.Registration1));
            }
            if (source.Registration2 != null)
            {
                m_Registration[1] = (BrowserHardKeyOperationType)(int.Parse(source.Registration2));
            }
            if (source.Registration3 != null)
            {
                m_Registration[2] = (BrowserHardKeyOperationType)(int.Parse(source.Registration3));
            }
            if (source.Registration4 != null)
            {
                m_Registration[3] = (BrowserHardKeyOperationType)(int.Parse(source.Registration4));
            }
            if (source.Guide != null)
            {
                m_Guide = (BrowserHardKeyOperationType)(int.Parse(source.Guide));
            }
            if (source.VoiceGuide != null)
            {
                m_VoiceGuide = (BrowserHardKeyOperationType)(int.Parse(source.VoiceGuide));
            }
            if (source.Universal != null)
            {
                m_Universal = (BrowserHardKeyOperationType)(int.Parse(source.Universal));
            }
            if (source.EnlargeDisplay != null)
            {
                m_EnlargeDisplay = (BrowserHardKeyOperationType)(int.Parse(source.EnlargeDisplay));
            }
            if (source.Preview != null)
            {
                m_Preview = (BrowserHardKeyOperationType)(int.Parse(source.Preview));
            }
            if (source.Interrupt != null)
            {
                m_Interrupt = (BrowserHardKeyOperationType)(int.Parse(source.Interrupt));
            }
        }


        /// <summary>
        /// 【取得/設定可能】START[開始]キーの動作を取得・設定します。
        /// </summary>
        public BrowserHardKeyOperationType Start
        {
            // Start and the other single-key properties pass values straight through with no range
            // check, so any enum value is accepted, including an undefined numeric one.
            get
            {
                return m_Start;
            }
            set
            {
                m_Start = value;
            }
        }

        /// <summary>
        /// 【取得/設定可能】STOP[中止]キーの動作を取得・設定します。
        /// </summary>
        public BrowserHardKeyOperationType Stop
        {
            get
            {
                return m_Stop;
            }
            set
            {
                m_Stop = value;
            }
        }

        /// <summary>
        /// 【取得/設定可能】COPY[コピー]キーの動作を取得・設定します。
        /// </summary>
        public BrowserHardKeyOperationType Copy
        {
            get
            {
                return m_Copy;
            }
            set
            {
                m_Copy = value;
            }
        }

        /// <summary>
        /// 【取得/設定可能】FAX/SCAN[ファクス/スキャン]キーの動作を取得・設定します。
        /// </summary>
        public BrowserHardKeyOperationType FaxScan
        {
            get
            {
                return m_FaxScan;
            }
            set
            {
                m_FaxScan = value;
            }
        }

        /// <summary>
        /// 【取得/設定可能】BOX[ボックス]キーの動作を取得・設定します。
        /// </summary>
        public BrowserHardKeyOperationType Box
        {
            get
            {
                return m_Box;
            }
            set
            {
                m_Box = value;
            }
        }

        /// <summary>
        /// 【取得/設定可能】PROGRAM[プログラム]キーの動作を取得・設定します。
        /// </summary>
        public BrowserHardKeyOperationType Program
        {
            get
            {
                return m_Program;
            }
            set
            {
                m_Program = value;
            }
        }

        /// <summary>
        /// 【取得/設定可能】REGISTRATION[登録]キー1.の動作を取得・設定します。
        /// </summary>
        public BrowserHardKeyOperationType[] Registration
        {
            get 
            {
                // Returns the live array, not a copy, so element assignments made through it
                // change this object's settings directly.
                return m_Registration; 
            }
            set
            {
                // The array is stored as given and its length is not checked here. Serialization
                // later needs at least four elements, and parsing writes only to slots whose XML
                // field is present.
                m_Registration = value;
            }
        }

        /// <summary>
        /// 【取得/設定可能】GUIDE[ガイド]キーの動作を取得・設定します。
        /// </summary>
        public BrowserHardKeyOperationType Guide
        {
            get
            {
                return m_Guide;
            }
            set
            {
                m_Guide = value;
            }
        }

        /// <summary>
        /// 【取得/設定可能】VOICE GUIDE[音声ガイド]キーの動作を取得・設定します。
        /// </summary>
        public BrowserHardKeyOperationType VoiceGuide
        {
            get
            {
                return m_VoiceGuide;
            }
            set
            {
                m_VoiceGuide = value;
            }
        }

        /// <summary>
        /// 【取得/設定可能】UNIVERSAL[ユニバーサル]キーの動作を取得・設定します。
        /// </summary>
        public BrowserHardKeyOperationType Universal
        {
            get
            {
                return m_Universal;
            }
            set
            {
                m_Universal = value;
            }
        }

        /// <summary>
        /// 【取得/設定可能】ENLARGE Display[拡大表示]キーの動作を取得・設定します。
        /// </summary>
        public BrowserHardKeyOperationType EnlargeDisplay
        {
            get
            {
                return m_EnlargeDisplay;
            }
            set
            {
                m_EnlargeDisplay = value;
            }
        }

        /// <summary>
        /// 【取得/設定可能】PREVIEW[プレビュー]キーの動作を取得・設定します。
        /// </summary>
        public BrowserHardKeyOperationType Preview
        {
            get
            {
                return m_Preview;
            }
            set
            {
                m_Preview = value;
            }
        }

        /// <summary>
        /// 【取得/設定可能】INTERRUPT[割込み]キーの動作を取得・設定します。
        /// </summary>
        public BrowserHardKeyOperationType Interrupt
        {
            get
            {
                return m_Interrupt;
            }
            set
            {
                m_Interrupt = value;
            }
        }
    }
}
