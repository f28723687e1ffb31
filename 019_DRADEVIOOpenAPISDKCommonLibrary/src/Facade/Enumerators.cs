/*
 * Defines the number codes for scan options, panel languages, SDK log levels, panel hard keys and
 * scan events. Every enum here starts its named values at 1, except SDKLogLevel, which starts at 0
 * with Operational, so default(T) names no member elsewhere. Most of the enums use -1 for
 * Undefined. Several add second names that share a number with an existing member. A shared pair
 * compares and switches as one value, and Enum.ToString or GetName may return either name for that
 * number.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// Valid and Invalid are separate codes, so Undefined and the default 0 are neither.
    /// </summary>
    public enum ScanDeleteBlankPageType
    {
        Invalid = 1, 
        Valid = 2,
        Undefined = -1
    }

    /// <summary>
    /// Codes run from 1 to 140 with no gap. Any other int, 0 included, still casts without error,
    /// but Enum.IsDefined reports it false.
    /// </summary>
    public enum PanelLanguage
    {
        Japanese = 1,  
        English = 2,   
        German = 3,   
        French = 4,  
        Italian = 5,  
        Dutch = 6,  
        Spanish = 7,  
        Danish = 8,  
        Czech = 9,  
        Portuguese = 10,  
        Swedish = 11,  
        Norwegian = 12,  
        Finnish = 13,  
        Hungarian = 14,  
        Greek = 15,  
        Turkish = 16,  
        Chinese_Traditional = 17,  
        Chinese_Simplified = 18,  
        Hangul = 19,  
        Russian = 20,  
        Croatian = 21,  
        Ukrainian = 22,  
        Romanian = 23,  
        Slovenija = 24,  
        Arabic = 25,  
        Thai = 26,  
        Malaysia = 27,  
        Polish = 28,
		Afar = 29,
		Abkhazian = 30,
		Afrikaans = 31,
		Amharic = 32,
		Assamese = 33,
		Aymara = 34,
		Azerbaijani = 35,
		Bashkir = 36,
		Byelorussian = 37,
		Bulgarian = 38,
		Bihari = 39,
		Bislama = 40,
		Bengali = 41,
		Tibetan = 42,
		Breton = 43,
		Catalan = 44,
		Corsican = 45,
		Welsh = 46,
		Bhutani = 47,
		Esperanto = 48,
		Estonian = 49,
		Basque = 50,
		Persian = 51,
		Fiji = 52,
		Faroese = 53,
		Frisian = 54,
		Irish = 55,
		ScotsGaelic = 56,
		Galician = 57,
		Guarani = 58,
		Gujarati = 59,
		Hausa = 60,
		Hebrew = 61,
		Hindi = 62,
		Armenian = 63,
		Interlingua = 64,
		Indonesian = 65,
		Interlingue = 66,
		Inupiak = 67,
		Icelandic = 68,
		Inuktitut = 69,
		Javanese = 70,
		Georgian = 71,
		Kazakh = 72,
		Greenlandic = 73,
		Cambodian = 74,
		Kannada = 75,
		Kashmiri = 76,
		Kurdish = 77,
		Kirghiz = 78,
		Latin = 79,
		Lingala = 80,
		Laothian = 81,
		Lithuanian = 82,
		Latvian = 83,
		Malagasy = 84,
		Maori = 85,
		Macedonian = 86,
		Malayalam = 87,
		Mongolian = 88,
		Moldavian = 89,
		Marathi = 90,
		Maltese = 91,
		Burmese = 92,
		Nauru = 93,
		Nepali = 94,
		Occitan = 95,
		Oromo = 96,
		Oriya = 97,
		Punjabi = 98,
		Pashto = 99,
		Quechua = 100,
		RhaetoRomance = 101,
		Kirundi = 102,
		Kinyarwanda = 103,
		Sanskrit = 104,
		Sindhi = 105,
		Sangho = 106,
		SerboCroatian = 107,
		Sinhalese = 108,
		Slovakia = 109,
		Samoan = 110,
		Shona = 111,
		Somali = 112,
		Albanian = 113,
		Serbian = 114,
		Siswati = 115,
		Sesotho = 116,
		Sundanese = 117,
		Swahili = 118,
		Tamil = 119,
		Telugu = 120,
		Tajik = 121,
		Tigrinya = 122,
		Turkmen = 123,
		Tagalog = 124,
		Setswana = 125,
		Tonga = 126,
		Tsonga = 127,
		Tatar = 128,
		Twi = 129,
		Uighur = 130,
		Urdu = 131,
		Uzbek = 132,
		Vietnamese = 133,
		Volapuk = 134,
		Wolof = 135,
		Xhosa = 136,
		Yiddish = 137,
		Yoruba = 138,
		Zhuang = 139,
		Zulu = 140,
        Undefined = -1
    }

    /// <summary>
    /// Values 0 to 9 follow each other in order, and LOG_100 stands apart at 100. Operational, not
    /// None, is the default 0.
    /// </summary>
    public enum SDKLogLevel
    {
        Operational = 0,
        None = 1,
        OpenAPIMessageOnly = 2,
        Fatal = 3,
        Error = 4,
        Warm = 5,
        Info = 6,
        Debug = 7,
        All = 8,
        LOG_9 = 9,
        LOG_100 = 100
    }
}

#region PanelHardkey

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// Fixed keys take 1 to 26 and the registration keys 100 to 104. No key uses 27 to 99, so a
    /// loop over numbers must handle the two blocks separately.
    /// </summary>
    public enum PanelHardKeyType
    {
        Start = 1,   
        Stop = 2,   
        /// <summary>
        /// The keypad digits 0 to 9 are the codes 3 to 12, so digit d maps to d + 3:
        /// NumericKeypad5, for example, is 8.
        /// </summary>
        NumericKeypad0 = 3,   
        NumericKeypad1 = 4,   
        NumericKeypad2 = 5,   
        NumericKeypad3 = 6,   
        NumericKeypad4 = 7,   
        NumericKeypad5 = 8,   
        NumericKeypad6 = 9,   
        NumericKeypad7 = 10,   
        NumericKeypad8 = 11,   
        NumericKeypad9 = 12,   
        NumericKeypadHash = 13,   
        NumericKeypadAsterisk = 14,   
        NumericKeypadC = 15,   
        Reset = 16,   
        Program = 17,   
        SettingOrCounterMenu = 18,   
        ID = 19,   
        PowerSaving = 20,   
        Guide = 21,   
        Zoom = 22,   
        Preview = 23,   
        Interrupt = 24,   
        VoiceGuide = 25,   
        Universal = 26,   
        RegistrationKey1 = 100,   
        RegistrationKey2 = 101,  
        RegistrationKey3 = 102,    
        RegistrationKey4 = 103,   
        RegistrationKey5 = 104
    }
}
#endregion

#region Scan

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public enum ScanEventType
	{
		PreviewSetting = 1, 
        ScanStart = 2,
		ScanTemporaryStop = 3,
        ScanComplete = 4,
        SendStart = 5,
		JobComplete = 6,
        Undefined = -1
	}

    public enum ScanBackgroundRemovalType
    {
        Auto = 1, Manual = 2, Undefined = -1
    }

    /// <summary>
    /// The added names share numbers with BleedRemoval and DiscolorationAdjustment, so Enum.Parse
    /// gives the same value for either spelling.
    /// </summary>
    public enum ScanBackgroundRemovalTypeListType
    {
        BleedRemoval = 1, DiscolorationAdjustment = 2, Undefined = -1,
        // the names the printer setup library (022) reads these values under
        BleedThrough_Removal = BleedRemoval,
        Discoloration_Adjustment = DiscolorationAdjustment
    }

    public enum ScanBindingPositionType
    {
        Auto = 1, Left = 2, Top = 3, Undefined = -1
    }

    /// <summary>
    /// Book_Spread, Front_Cover and Front_And_Back_Cover equal the names without underscores.
    /// Separate has only one name.
    /// </summary>
    public enum ScanBookOriginalOutputMethodType
    {
        BookSpread = 1, 
        Separate = 2,
        FrontCover = 3, 
        FrontAndBackCover = 4, 
        Undefined = -1,
        // the names the printer setup library (022) reads these values under
        Book_Spread = BookSpread,
        Front_Cover = FrontCover,
        Front_And_Back_Cover = FrontAndBackCover
    }

    /// <summary>
    /// The four Allow names share numbers with Commenting, ExtractPage, FormField and PageLayout.
    /// DoNotAllow and InsertPage each have only one name.
    /// </summary>
    public enum ScanChangePermissionLevelType
    {
        DoNotAllow = 1, 
        InsertPage = 2, 
        Commenting = 3, 
        ExtractPage = 4, 
        FormField = 5, 
        PageLayout = 6, 
        Undefined = -1,
        // the names the printer setup library (022) reads these values under
        AllowCommenting = Commenting,
        AllowExtraction = ExtractPage,
        AllowFormField = FormField,
        AllowPageLayout = PageLayout
    }

    /// <summary>
    /// Full, Gray and Mono equal FullColor, GrayScale and MonoColor. A switch cannot list both
    /// names of a pair, because the compiler rejects a case label repeated by value.
    /// </summary>
    public enum ScanColorType 
    {
        FullColor = 1, 
        Black = 2, 
        BiColor = 3, 
        GrayScale = 4, 
        MonoColor = 5, 
        AutoColor = 6, 
        Undefined = -1,
        // the names the printer setup library (022) reads these values under
        Full = FullColor,
        Gray = GrayScale,
        Mono = MonoColor
    }

    public enum ScanDensityType
    {
        Auto = 1, 
        Manual = 2, 
        Undefined = -1
    }

    public enum ScanDuplexType 
    {
        Simplex = 1, 
        Duplex = 2, 
        CoverAndDuplex = 3, 
        Undefined = -1
    }

    /// <summary>
    /// Level1, Level2 and Level3 map to 1, 2 and 3, which are LowLevel, HighLevel1 and HighLevel2,
    /// so Level2 is HighLevel1.
    /// </summary>
    public enum ScanEncryptionLevelType 
    {
        LowLevel = 1, 
        HighLevel1 = 2, 
        HighLevel2 = 3, 
        Undefined = -1,
        // the names the printer setup library (022) reads these values under
        Level1 = LowLevel,
        Level2 = HighLevel1,
        Level3 = HighLevel2
    }

    public enum ScanEncryptionTargetType
    {
        All = 1, 
        ExceptMetaData = 2, 
        Undefined = -1
    }

    /// <summary>
    /// UserPassword is another name for Password, both 1.
    /// </summary>
    public enum ScanEncryptionType
    {
        Password = 1, 
        DigitalID = 2, 
        Undefined = -1,
        // the names the printer setup library (022) reads these values under
        UserPassword = Password
    }

    /// <summary>
    /// Entire_Frame is another name for EntireFrame, both 1.
    /// </summary>
    public enum ScanEraseType
    {
        EntireFrame = 1, 
        Separate = 2, 
        Undefined = -1,
        // the names the printer setup library (022) reads these values under
        Entire_Frame = EntireFrame
    }

    public enum ScanExtractionType
    {
        DoNotAllow = 1, 
        Allow = 2, 
        Undefined = -1
    }
}
#endregion
