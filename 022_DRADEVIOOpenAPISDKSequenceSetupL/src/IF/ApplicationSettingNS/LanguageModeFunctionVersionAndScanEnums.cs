using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Util;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    #region enum LangCodeType
    /// <summary> 言語コード種別を定義したEunmです。 </summary>
    public enum LangCodeType : int
    {
        /// <summary> 日本語 </summary>
        Japanease = 1,
        /// <summary> 英語 </summary>
        English = 2,
        /// <summary> ドイツ語 </summary>
        German = 3,
        /// <summary> フランス語 </summary>
        French = 4,
        /// <summary> イタリア語 </summary>
        Italian = 5,
        /// <summary> デンマーク語 </summary>
        Danish = 6,
        /// <summary> オランダ語	 </summary>
        Dutch = 7,
        /// <summary> ポルトガル語	 </summary>
        Portuguese = 8,
        /// <summary> スウェーデン語	 </summary>
        Swedish = 9,
        /// <summary> スペイン語 </summary>
        Spanish = 10,
        /// <summary> ノルウェー語	 </summary>
        Norwegian = 11,
        /// <summary> フィンランド語	 </summary>
        Finnish = 12,
        /// <summary> チェコ語 </summary>
        Czech = 13,
        /// <summary> ハンガリー語	 </summary>
        Hangarian = 14,
        /// <summary> ギリシャ語 </summary>
        Greek = 15,
        /// <summary> トルコ語 </summary>
        Turkish = 16,
        /// <summary> 繁体字中国語 </summary>
        Chinese1 = 17,
        /// <summary> 簡体字中国語 </summary>
        Chinese2 = 18,
        /// <summary> 韓国語 </summary>
        Hangul = 19,
        /// <summary> ロシア語	 </summary>
        Russian = 20,
        /// <summary> クロアチア語	 </summary>
        Croatian = 21,
        /// <summary> ウクライナ語	 </summary>
        Ukrainian = 22,
        /// <summary> ルーマニア語	 </summary>
        Romanian = 23,
        /// <summary> スロベニア語	 </summary>
        Slovenija = 24,
        /// <summary> アラビア語	 </summary>
        Arabic = 25,
        /// <summary> タイ語 </summary>
        Thai = 26,
        /// <summary> マレーシア語	 </summary>
        Malaysia = 27,
        /// <summary> ポーランド語	 </summary>
        Polish = 28,
        /// <summary> アファール語 </summary>
        Afar = 29,
        /// <summary> アブハジア語 </summary>
        Abkhazian = 30,
        /// <summary> アフリカーンス語 </summary>
        Afrikaans = 31,
        /// <summary> アムハラ語 </summary>
        Amharic = 32,
        /// <summary> アッサム語 </summary>
        Assamese = 33,
        /// <summary> アイマラ語	 </summary>
        Aymara = 34,
        /// <summary> アゼルバイジャン語	 </summary>
        Azerbaijani = 35,
        /// <summary> バシキール語 </summary>
        Bashkir = 36,
        /// <summary> ベラルーシ語 </summary>
        Byelorussian = 37,
        /// <summary> ブルガリア語 </summary>
        Bulgarian = 38,
        /// <summary> ビハール語	 </summary>
        Bihari = 39,
        /// <summary> ビスラマ語	 </summary>
        Bislama = 40,
        /// <summary> ベンガル語 </summary>
        BengaliBangla = 41,
        /// <summary> チベット語 </summary>
        Tibetan = 42,
        /// <summary> ブルトン語 </summary>
        Breton = 43,
        /// <summary> カタロニア語	 </summary>
        Catalan = 44,
        /// <summary> コルシカ語	 </summary>
        Corsican = 45,
        /// <summary> ウェールズ語	 </summary>
        Welsh = 46,
        /// <summary> ブータン語	 </summary>
        Bhutani = 47,
        /// <summary> エスペラント語 </summary>
        Esperanto = 48,
        /// <summary> エストニア語	 </summary>
        Estonian = 49,
        /// <summary> バスク語	 </summary>
        Basque = 50,
        /// <summary> ペルシア語	 </summary>
        Persian = 51,
        /// <summary> フィジー語	 </summary>
        Fiji = 52,
        /// <summary> ファロエ語	 </summary>
        Faroese = 53,
        /// <summary> フリース語	 </summary>
        Frisian = 54,
        /// <summary> アイルランド語	 </summary>
        Irish = 55,
        /// <summary> スコットランド・ゲール語	 </summary>
        ScotsGaelic = 56,
        /// <summary> ガリシア語	 </summary>
        Galician = 57,
        /// <summary> グアラニー語	 </summary>
        Guarani = 58,
        /// <summary> グジャラティー語	 </summary>
        Gujarati = 59,
        /// <summary> ハウサ語	 </summary>
        Hausa = 60,
        /// <summary> ヘブライ語	 </summary>
        HebrewFormerlyIw = 61,
        /// <summary> ヒンドゥー語	 </summary>
        Hindi = 62,
        /// <summary> アルメニア語	 </summary>
        Armenian = 63,
        /// <summary> インターリングア	 </summary>
        Interlingua = 64,
        /// <summary> インドネシア語前インニウム語	 </summary>
        IndonesianFormerlyIn = 65,
        /// <summary> インターリングエ	 </summary>
        Interlingue = 66,
        /// <summary> イヌピア語	 </summary>
        Inupiak = 67,
        /// <summary> アイスランド語	 </summary>
        Icelandic = 68,
        /// <summary> イヌイット語	 </summary>
        Inuktitut = 69,
        /// <summary> ジャワ語	 </summary>
        Javanese = 70,
        /// <summary> グルジア語 </summary>
        Georgian = 71,
        /// <summary> カザフ語 </summary>
        Kazakh = 72,
        /// <summary> グリーンランド語	 </summary>
        Greenlandic = 73,
        /// <summary> カンボジア語	 </summary>
        Cambodian = 74,
        /// <summary> カナダ語	 </summary>
        Kannada = 75,
        /// <summary> カシミール語 </summary>
        Kashmiri = 76,
        /// <summary> クルド語	 </summary>
        Kurdish = 77,
        /// <summary> キルギス語	 </summary>
        Kirghiz = 78,
        /// <summary> ラテン語 </summary>
        Latin = 79,
        /// <summary> リンガラ語	 </summary>
        Lingala = 80,
        /// <summary> ラオス語	 </summary>
        Laothian = 81,
        /// <summary> リトアニア語	 </summary>
        Lithuanian = 82,
        /// <summary> ラトビア語	 </summary>
        LatvianLettish = 83,
        /// <summary> マダガスカル語	 </summary>
        Malagasy = 84,
        /// <summary> マオリ語	 </summary>
        Maori = 85,
        /// <summary> マケドニア語 </summary>
        Macedonian = 86,
        /// <summary> マラヤーラム語	 </summary>
        Malayalam = 87,
        /// <summary> モンゴル語	 </summary>
        Mongolian = 88,
        /// <summary> モルダビア語	 </summary>
        Moldavian = 89,
        /// <summary> マラティー語	 </summary>
        Marathi = 90,
        /// <summary> マルタ語 </summary>
        Maltese = 91,
        /// <summary> ミャンマー語	 </summary>
        Burmese = 92,
        /// <summary> ナウル語	 </summary>
        Nauru = 93,
        /// <summary> ネパール語	 </summary>
        Nepali = 94,
        /// <summary> オック語	 </summary>
        Occitan = 95,
        /// <summary> オロモ語 </summary>
        AfanOromo = 96,
        /// <summary> オリヤ語	 </summary>
        Oriya = 97,
        /// <summary> パンジャブ語	 </summary>
        Punjabi = 98,
        /// <summary> パシト語 </summary>
        PashtoPushto = 99,
        /// <summary> ケチュア語	 </summary>
        Quechua = 100,
        /// <summary> ロマンシュ語 </summary>
        RhaetoRomance = 101,
        /// <summary> キルンディ語	 </summary>
        Kirundi = 102,
        /// <summary> キンヤルワンダ語 </summary>
        Kinyarwanda = 103,
        /// <summary> サンスクリット語	 </summary>
        Sanskrit = 104,
        /// <summary> シンド語 </summary>
        Sindhi = 105,
        /// <summary> サンゴ語 </summary>
        Sangho = 106,
        /// <summary> セルボ・クロアチア語	 </summary>
        SerboCroatian = 107,
        /// <summary> シンハラ語	 </summary>
        Sinhalese = 108,
        /// <summary> スロバキア語	 </summary>
        Slovakia = 109,
        /// <summary> サモア語	 </summary>
        Samoan = 110,
        /// <summary> ショナ語	 </summary>
        Shona = 111,
        /// <summary> ソマリ語	 </summary>
        Somali = 112,
        /// <summary> アルバニア語	 </summary>
        Albanian = 113,
        /// <summary> セルビア語	 </summary>
        Serbian = 114,
        /// <summary> シスワティー語	 </summary>
        Siswati = 115,
        /// <summary> セソト語	 </summary>
        Sesotho = 116,
        /// <summary> スーダン語	 </summary>
        Sundanese = 117,
        /// <summary> スワヒリ語	 </summary>
        Swahili = 118,
        /// <summary> タミール語	 </summary>
        Tamil = 119,
        /// <summary> テルーグ語	 </summary>
        Telugu = 120,
        /// <summary> タジク語 </summary>
        Tajik = 121,
        /// <summary> ティグリニヤ語	 </summary>
        Tigrinya = 122,
        /// <summary> トルクメン語	 </summary>
        Turkmen = 123,
        /// <summary> タガログ語	 </summary>
        Tagalog = 124,
        /// <summary> セツワナ語	 </summary>
        Setswana = 125,
        /// <summary> トンガ語	 </summary>
        Tonga = 126,
        /// <summary> ツォンガ語	 </summary>
        Tsonga = 127,
        /// <summary> タタール語 </summary>
        Tatar = 128,
        /// <summary> トゥイ語	 </summary>
        Twi = 129,
        /// <summary> ウイグル語	 </summary>
        Uighur = 130,
        /// <summary> ウルドゥー語	 </summary>
        Urdu = 131,
        /// <summary> ウズベク語	 </summary>
        Uzbek = 132,
        /// <summary> ベトナム語 </summary>
        Vietnamese = 133,
        /// <summary> ボラピューク語	 </summary>
        Volapuk = 134,
        /// <summary> ウォロフ語	 </summary>
        Wolof = 135,
        /// <summary> コーサ語	 </summary>
        Xhosa = 136,
        /// <summary> イディッシュ語	 </summary>
        YiddishFormerlyJi = 137,
        /// <summary> ヨルバ語	 </summary>
        Yoruba = 138,
        /// <summary> チワン語	 </summary>
        Zhuang = 139,
        /// <summary> ズー語	 </summary>
        Zulu = 140,
    }
    #endregion

    #region enum Mode
    /// <summary>
    /// スキャナアプリケーションモードを表すEnumです。
    /// </summary>
    public enum Mode
    {
        /// <summary>
        /// Numbering starts at 1, so default(Mode), which is 0, matches no named member; an
        /// uninitialised field or a zero read from storage holds an undefined mode rather than
        /// Scan, and should be checked with Enum.IsDefined before use.
        /// </summary>
        Scan = 1,
        /// <summary>
        /// The explicit values are what gets stored or passed on as the mode, so renumbering Scan
        /// or Box, or inserting a member between them, changes the meaning of values already saved;
        /// add new modes after Box with a new number.
        /// </summary>
        Box = 2,
    }
    #endregion

    #region enum PullFunctionVersionType
    /// <summary> PullScanFunctionの対応バージョン </summary>
    public enum PullFunctionVersionType
    {
        /// <summary>未定義</summary>
        Undefine = 0,
        /// <summary>1.0以上の対応機種</summary>
        v1_0,
        /// <summary>1.1以上の対応機種</summary>
        v1_1,
        /// <summary>2.0以上の対応機種</summary>
        v2_0,
        /// <summary>2.1以上の対応機種</summary>
        v2_1,
        /// <summary>2.5以上の対応機種</summary>
        v2_5,
        /// <summary>3.5以上の対応機種</summary>
        v3_5,
        /// <summary>3.6以上の対応機種</summary>
        v3_6,
        /// <summary>4.0以上の対応機種</summary>
        v4_0,
        /// <summary>4.5以上の対応機種</summary>
        v4_5,
        /// <summary>4.6以上の対応機種</summary>
        v4_6,
        /// <summary>4.7以上の対応機種</summary>
        v4_7,
        /// <summary>4.8以上の対応機種</summary>
        v4_8,
        /// <summary>4.9以上の対応機種</summary>
        v4_9,
        /// <summary>4.10以上の対応機種</summary>
        v4_10,
        /// <summary>4.12以上の対応機種</summary>
        v4_12,
    }
    #endregion

    #region enum PullBrowserFunctionVersionType
    /// <summary> PullScanBrowserFunctionの対応バージョン </summary>
    public enum PullBrowserFunctionVersionType
    {
        /// <summary>未定義</summary>
        Undefine = 0,
        /// <summary>1.0以上の対応機種</summary>
        v1_0,
        /// <summary>1.1以上の対応機種</summary>
        v1_1,
        /// <summary>1.5以上の対応機種</summary>
        v1_5,
        /// <summary>3.5以上の対応機種</summary>
        v3_5,
        /// <summary>3.6以上の対応機種</summary>
        v3_6,
        /// <summary>4.0以上の対応機種</summary>
        v4_0,
        /// <summary>4.1以上の対応機種</summary>
        v4_1,
        /// <summary>4.2以上の対応機種</summary>
        v4_2,
        /// <summary>4.5以上の対応機種</summary>
        v4_5,
        /// <summary>4.8以上の対応機種</summary>
        v4_8,
        /// <summary>4.9以上の対応機種</summary>
        v4_9,
        /// <summary>4.10以上の対応機種</summary>
        v4_10,
        /// <summary>4.12以上の対応機種</summary>
        v4_12,
    }
    #endregion

    #region enum ScanBrowserFunctionVersionType
    /// <summary> ScanBrowserFunctionの対応バージョン </summary>
    public enum ScanBrowserFunctionVersionType
    {
        /// <summary>未定義</summary>
        Undefine = 0,
        /// <summary>1.0以上の対応機種</summary>
        v1_0,
        /// <summary>1.1以上の対応機種</summary>
        v1_1,
        /// <summary>3.5以上の対応機種</summary>
        v3_5,
        /// <summary>3.6以上の対応機種</summary>
        v3_6,
        /// <summary>3.7以上の対応機種</summary>
        v3_7,
        /// <summary>4.0以上の対応機種</summary>
        v4_0,
        /// <summary>4.1以上の対応機種</summary>
        v4_1,
        /// <summary>4.2以上の対応機種</summary>
        v4_2,
        /// <summary>4.5以上の対応機種</summary>
        v4_5,
        /// <summary>4.6以上の対応機種</summary>
        v4_6,
        /// <summary>4.7以上の対応機種</summary>
        v4_7,
        /// <summary>4.8以上の対応機種</summary>
        v4_8,
        /// <summary>4.9以上の対応機種</summary>
        v4_9,
        /// <summary>4.10以上の対応機種</summary>
        v4_10,
        /// <summary>4.12以上の対応機種</summary>
        v4_12,
    }
    #endregion

    #region enum OtherAFunctionVersionType
    /// <summary> OtherAFunctionの対応バージョン </summary>
    public enum OtherAFunctionVersionType
    {
        /// <summary>未定義</summary>
        Undefine = 0,
        /// <summary>1.0以上の対応機種</summary>
        v1_0,
        /// <summary>1.1以上の対応機種</summary>
        v1_1,
        /// <summary>3.5以上の対応機種</summary>
        v3_5,
        /// <summary>4.0以上の対応機種</summary>
        v4_0,
    }
    #endregion

    #region enum ScanTypeSFunctionVersionType
    /// <summary> ScanTypeSFunctionの対応バージョン </summary>
    public enum ScanTypeSFunctionVersionType
    {
        /// <summary>未定義</summary>
        Undefine = 0,
        /// <summary>2.0以上の対応機種</summary>
        v2_0,
        /// <summary>2.1以上の対応機種</summary>
        v2_1,
        /// <summary>2.2以上の対応機種</summary>
        v2_2,
        /// <summary>3.0以上の対応機種</summary>
        v3_0,
        /// <summary>3.1以上の対応機種</summary>
        v3_1,
        /// <summary>3.5以上の対応機種</summary>
        v3_5,
        /// <summary>3.6以上の対応機種</summary>
        v3_6,
        /// <summary>3.7以上の対応機種</summary>
        v3_7,
        /// <summary>4.0以上の対応機種</summary>
        v4_0,
        /// <summary>4.5以上の対応機種</summary>
        v4_5,
        /// <summary>4.6以上の対応機種</summary>
        v4_6,
        /// <summary>4.8以上の対応機種</summary>
        v4_8,
        /// <summary>4.9以上の対応機種</summary>
        v4_9,
        /// <summary>4.10以上の対応機種</summary>
        v4_10,
        /// <summary>4.12以上の対応機種</summary>
        v4_12,
    }
    #endregion

    #region enum ScanTypeDFunctionVersionType
    /// <summary> ScanTypeDFunctionの対応バージョン </summary>
    public enum ScanTypeDFunctionVersionType
    {
        /// <summary>未定義</summary>
        Undefine = 0,
        /// <summary>2.0以上の対応機種</summary>
        v2_0,
        /// <summary>2.1以上の対応機種</summary>
        v2_1,
        /// <summary>2.2以上の対応機種</summary>
        v2_2,
        /// <summary>3.0以上の対応機種</summary>
        v3_0,
        /// <summary>3.1以上の対応機種</summary>
        v3_1,
        /// <summary>3.5以上の対応機種</summary>
        v3_5,
        /// <summary>3.6以上の対応機種</summary>
        v3_6,
        /// <summary>3.7以上の対応機種</summary>
        v3_7,
        /// <summary>4.0以上の対応機種</summary>
        v4_0,
        /// <summary>4.5以上の対応機種</summary>
        v4_5,
        /// <summary>4.6以上の対応機種</summary>
        v4_6,
        /// <summary>4.8以上の対応機種</summary>
        v4_8,
        /// <summary>4.9以上の対応機種</summary>
        v4_9,
        /// <summary>4.10以上の対応機種</summary>
        v4_10,
        /// <summary>4.12以上の対応機種</summary>
        v4_12,
    }
    #endregion

    #region enum ScreenSaverFunctionVersionType
    /// <summary> ScreenSaverFunctionの対応バージョン </summary>
    public enum ScreenSaverFunctionVersionType
    {
        /// <summary>未定義</summary>
        Undefine = 0,
        /// <summary>1.0以上の対応機種</summary>
        v1_0,
        /// <summary>3.5以上の対応機種</summary>
        v3_5,
        /// <summary>4.0以上の対応機種</summary>
        v4_0,
    }
    #endregion
    #region enum ProtectType
    /// <summary>
    /// ProtectType は protect 設定項目で「表示するか否か」「隠すか否か」「グレーアウトするか否か」判定に利用する
    /// </summary>
    internal enum ProtectType
    {
        /// <summary>
        /// 表示しない
        /// </summary>
        NotDisplay = 1,
        /// <summary>
        /// 隠す
        /// </summary>
        Protect = 2,
        /// <summary>
        /// グレーアウト
        /// </summary>
        Grayout = 3,
        /// <summary>
        /// 保護しない
        /// </summary>
        NotProtect = 4,
    }

    #endregion

    #region enum ScanResolutionType
    /// <summary>スキャン解像度を指定する</summary>
    public enum ScanResolutionType
    {
        /// <summary>100dpi</summary>
        dpi200x100 = 1,
        /// <summary>200dpi</summary>
        dpi200x200 = 2,
        /// <summary>200dpi</summary>
        dpi200x300 = 2,
        /// <summary>300dpi</summary>
        dpi300x300 = 3,
        /// <summary>400dpi</summary>
        dpi400x400 = 4,
        /// <summary>600dpi</summary>
        dpi600x600 = 5,
    }
    #endregion

    #region enum PreviewDisplayType
    /// <summary>
    /// スキャン前のプレビュー画面を表示するか否かを指定
    /// </summary>
    public enum PreviewDisplayType
    {
        /// <summary>
        /// 表示しない
        /// </summary>
        NotDisplay = 1,
        /// <summary>
        /// 表示する
        /// </summary>
        Display = 2,
        /// <summary>
        /// 常に表示する
        /// </summary>
        AlwaysDisplay = 3,
    }
    #endregion

    #region enum ScanColorType
    /// <summary>スキャン色味の種類を示す</summary>
    public enum ScanColorType
    {
        /// <summary>フルカラー</summary>
        FullColor = 1,
        /// <summary>白黒の場合</summary>
        Black = 2,
        /// <summary>2色の場合</summary>
        BiColor = 3,
        /// <summary>グレースケールの場合</summary>
        Grayscale = 4,
        /// <summary>単色の場合</summary>
        MonoColor = 5,
        /// <summary>オートカラーの場合</summary>
        AutoColor = 6
    }
    #endregion

    #region enum ScanOutputFileType
    /// <summary>スキャンする際の出力するファイルの形式を指定する</summary>
    public enum ScanOutputFileType
    {
        /// <summary>PDF</summary>
        PDF = 1,
        /// <summary>TIFF シングル</summary>
        TIFF = 4,
        /// <summary>TIFF シングルマルチ</summary>
        TIFFS = 5,
        /// <summary>TIFF FXモード</summary>
        TIFFF = 6,
        /// <summary>TIFF JBIG</summary>
        TIFFJ = 7
    }
    #endregion

}
