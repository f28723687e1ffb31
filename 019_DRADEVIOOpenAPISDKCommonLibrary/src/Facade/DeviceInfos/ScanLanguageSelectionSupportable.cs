/*
 * Holds one independent boolean flag for each of 31 scan languages, named by their properties. The
 * constructor clears every flag, and each property returns or stores its own field with no effect
 * on the others, so any number of languages may be marked at once. ScanSearchablePDFInfo creates
 * one instance in its constructor and exposes it through the getter-only LanguageSelection, so
 * callers set these flags on that shared object rather than replacing it.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>   
    ///   OI gpZbgiݒ\VZbg͂邽߂̊Nx    
    /// </summary>  
    public class ScanLanguageSelectionSupportable
    {
        /// <summary>   
        ///  {Ό(1) 
        /// </summary>  
        private bool m_Japanese;
        /// <summary> 
        ///  pΌ(2) 
        /// </summary>  
        private bool m_English;
        /// <summary> 
        ///  t[XΌ(3)     
        /// </summary> 
        private bool m_French;
        /// <summary> 
        ///  C^AΌ(4) 
        /// </summary>  
        private bool m_Italian;
        /// <summary>  
        ///  hCcΌ(5) 
        /// </summary>  
        private bool m_German;
        /// <summary>
        ///  XyCΌ(6) 
        /// </summary>  
        private bool m_Spanish;
        /// <summary>   
        ///  {̊ȑΌ(7)
        /// </summary>  
        private bool m_China_Simplified;
        /// <summary>  
        ///  {̔ڑΌ(8) 
        /// </summary>   
        private bool m_Guangdong_Traditional;
        /// <summary>  
        ///  [RΌ(9) 
        /// </summary>  
        private bool m_Korea;
        /// <summary>   
        ///  IXlbVΌ(10)
        /// </summary> 
        private bool m_Dutch;
        /// <summary>  
        ///  fpcjbNΌ(11) 
        /// </summary>  
        private bool m_Danish;
        /// <summary>  
        ///  m[EFagΌ(12) 
        /// </summary>  
        private bool m_Norway;
        /// <summary>   
        ///  X\FF_̌Ό(13)
        /// </summary>  
        private bool m_Sweden;
        /// <summary>  
        ///  Ώ(14) 
        /// </summary>  
        private bool m_Finland;
        /// <summary>  
        ///  |ƃKΌ(15) 
        /// </summary> 
        private bool m_Portugal;
        /// <summary>  
        ///  gRΌ(16) 
        /// </summary>  
        private bool m_Turkey;
        /// <summary>  
        ///  MVΌ(17) 
        /// </summary>  
        private bool m_Greece;
        /// <summary>  
        ///  `FRAbLΌ(18) 
        /// </summary>  
        private bool m_Czech;
        /// <summary>  
        ///  |[EhΌ(19) 
        /// </summary>  
        private bool m_Poland;
        /// <summary>  
        ///  nK[Ό(20) 
        /// </summary>  
        private bool m_Hungary;
        /// <summary>  
        ///  XbNΌ(21) 
        /// </summary>  
        private bool m_Slovak;
        /// <summary>  
        ///  NVÎ(22) 
        /// </summary>  
        private bool m_Russia;
        /// <summary>
        ///  JeĝΌ(23) 
        /// </summary>  
        private bool m_Catalan;
        /// <summary>  
        ///  gj(24) 
        /// </summary>  
        private bool m_Lithuanian;
        /// <summary>  
        ///  GXgj(25) 
        /// </summary>  
        private bool m_Estonian;
        /// <summary>  
        ///  ubVkbg(26) 
        /// </summary>  
        private bool m_LatvianOrLettish;
        /// <summary>  
        ///  XuAΌ(27) 
        /// </summary>  
        private bool m_Slovenia;
        /// <summary>  
        ///  [}jΌ(28) 
        /// </summary>  
        private bool m_Romania;
        /// <summary>  
        ///  EN|iFE[NjǍΌ(29) 
        /// </summary>  
        private bool m_Ukraine;
        /// <summary>  
        ///  u]AΌ(30) 
        /// </summary>  
        private bool m_Bulgarian;
        /// <summary> 
        ///  NAỨAΌ(31)   
        /// </summary> 
        private bool m_Croatia;
        /// <summary>   
        ///  ScanLanguageSelectionSupportable fNX  
        /// </summary>  
        public ScanLanguageSelectionSupportable()
        {
            // All 31 flags are set to false in declaration order. This matches the default value
            // for bool, so a fresh instance reports no language.
            m_Japanese = false;
            m_English = false;
            m_French = false;
            m_Italian = false;
            m_German = false;
            m_Spanish = false;
            m_China_Simplified = false;
            m_Guangdong_Traditional = false;
            m_Korea = false;
            m_Dutch = false;
            m_Danish = false;
            m_Norway = false;
            m_Sweden = false;
            m_Finland = false;
            m_Portugal = false;
            m_Turkey = false;
            m_Greece = false;
            m_Czech = false;
            m_Poland = false;
            m_Hungary = false;
            m_Slovak = false;
            m_Russia = false;
            m_Catalan = false;
            m_Lithuanian = false;
            m_Estonian = false;
            m_LatvianOrLettish = false;
            m_Slovenia = false;
            m_Romania = false;
            m_Ukraine = false;
            m_Bulgarian = false;
            // After this line no language is marked. A caller checking whether any language is
            // supported has to test each property, because the class has no count or aggregate.
            m_Croatia = false;
        }
        /// <summary> 
        ///  {Ό(1) l܂͐ݒ肷  
        /// </summary>  
        public bool Japanese
        {
            // Returns the stored flag; false unless the setter below has been called with true.
            get
            {
                return m_Japanese;
            }
            // Stores the value unchanged; setting Japanese does not clear or set any other
            // language.
            set
            {
                m_Japanese = value;
            }
        }
        /// <summary>    
        ///  pΌ(2) l܂͐ݒ肷 
        /// </summary>
        public bool English
        {
            // Same pattern as Japanese: a direct read of its own field.
            get
            {
                return m_English;
            }
            // Assigning the same value twice has no further effect; there is no change
            // notification.
            set
            {
                m_English = value;
            }
        }
        /// <summary> 
        ///  t[XΌ(3) l܂͐ݒ肷   
        /// </summary>  
        public bool French
        {
            get
            {
                return m_French;
            }
            set
            {
                m_French = value;
            }
        }
        /// <summary>  
        ///  C^AΌ(4) l܂͐ݒ肷 
        /// </summary>  
        public bool Italian
        {
            get
            {
                return m_Italian;
            }
            set
            {
                m_Italian = value;
            }
        }
        /// <summary> 
        ///  hCcΌ(5) l܂͐ݒ肷    
        /// </summary> 
        public bool German
        {
            get
            {
                return m_German;
            }
            set
            {
                m_German = value;
            }
        }
        /// <summary>
        ///  XyCΌ(6) l܂͐ݒ肷  
        /// </summary> 
        public bool Spanish
        {
            get
            {
                return m_Spanish;
            }
            set
            {
                m_Spanish = value;
            }
        }
        /// <summary>
        ///  {̊ȑΌ(7) l܂͐ݒ肷
        /// </summary>
        public bool China_Simplified
        {
            get
            {
                // Names such as China_Simplified and Guangdong_Traditional are used as they stand;
                // each is an independent flag like the rest.
                return m_China_Simplified;
            }
            set
            {
                // Independent of Guangdong_Traditional: both, either or neither may be true.
                m_China_Simplified = value;
            }
        }
        /// <summary>  
        ///  {̔ڑΌ(8) l܂͐ݒ肷 
        /// </summary> 
        public bool Guangdong_Traditional
        {
            get
            {
                // Read of its own field only; it does not consult China_Simplified.
                return m_Guangdong_Traditional;
            }
            set
            {
                // Stores the value unchanged.
                m_Guangdong_Traditional = value;
            }
        }
        /// <summary> 
        ///  [RΌ(9) l܂͐ݒ肷    
        /// </summary> 
        public bool Korea
        {
            get
            {
                return m_Korea;
            }
            set
            {
                m_Korea = value;
            }
        }
        /// <summary>   
        ///  IXlbVΌ(10) l܂͐ݒ肷
        /// </summary>  
        public bool Dutch
        {
            get
            {
                // Returns false on a fresh instance until set.
                return m_Dutch;
            }
            set
            {
                m_Dutch = value;
            }
        }
        /// <summary> 
        ///  fpcjbNΌ(11) l܂͐ݒ肷 
        /// </summary>  
        public bool Danish
        {
            get
            {
                return m_Danish;
            }
            set
            {
                m_Danish = value;
            }
        }
        /// <summary>  
        ///  m[EFagΌ(12) l܂͐ݒ肷   
        /// </summary> 
        public bool Norway
        {
            get
            {
                return m_Norway;
            }
            set
            {
                // Setters do no validation, so every bool value is accepted.
                m_Norway = value;
            }
        }
        /// <summary>   
        ///  X\FF_̌Ό(13) l܂͐ݒ肷  
        /// </summary> 
        public bool Sweden
        {
            get
            {
                return m_Sweden;
            }
            set
            {
                m_Sweden = value;
            }
        }
        /// <summary>  
        ///  Ώ(14) l܂͐ݒ肷  
        /// </summary>  
        public bool Finland
        {
            get
            {
                // Direct read; the property name alone identifies the language.
                return m_Finland;
            }
            set
            {
                m_Finland = value;
            }
        }
        /// <summary>   
        ///  |ƃKΌ(15) l܂͐ݒ肷 
        /// </summary>  
        public bool Portugal
        {
            get
            {
                return m_Portugal;
            }
            set
            {
                m_Portugal = value;
            }
        }
        /// <summary> 
        ///  gRΌ(16) l܂͐ݒ肷  
        /// </summary> 
        public bool Turkey
        {
            get
            {
                // Plain read of the Turkey flag.
                return m_Turkey;
            }
            set
            {
                m_Turkey = value;
            }
        }
        /// <summary> 
        ///  MVΌ(17) l܂͐ݒ肷   
        /// </summary> 
        public bool Greece
        {
            get
            {
                return m_Greece;
            }
            set
            {
                m_Greece = value;
            }
        }
        /// <summary> 
        ///  `FRAbLΌ(18) l܂͐ݒ肷 
        /// </summary>  
        public bool Czech
        {
            get
            {
                // Plain read of the Czech flag.
                return m_Czech;
            }
            set
            {
                m_Czech = value;
            }
        }
        /// <summary> 
        ///  |[EhΌ(19) l܂͐ݒ肷 
        /// </summary>  
        public bool Poland
        {
            get
            {
                return m_Poland;
            }
            set
            {
                m_Poland = value;
            }
        }
        /// <summary>  
        ///  nK[Ό(20) l܂͐ݒ肷 
        /// </summary> 
        public bool Hungary
        {
            get
            {
                return m_Hungary;
            }
            set
            {
                m_Hungary = value;
            }
        }
        /// <summary>   
        ///  XbNΌ(21) l܂͐ݒ肷
        /// </summary> 
        public bool Slovak
        {
            get
            {
                return m_Slovak;
            }
            set
            {
                m_Slovak = value;
            }
        }
        /// <summary>  
        ///  NVÎ(22) l܂͐ݒ肷
        /// </summary>  
        public bool Russia
        {
            get
            {
                // Plain read of the Russia flag.
                return m_Russia;
            }
            set
            {
                m_Russia = value;
            }
        }
        /// <summary> 
        ///  JeĝΌ(23) l܂͐ݒ肷     
        /// </summary> 
        public bool Catalan
        {
            get
            {
                return m_Catalan;
            }
            set
            {
                m_Catalan = value;
            }
        }
        /// <summary>  
        ///  gj(24) l܂͐ݒ肷  
        /// </summary>  
        public bool Lithuanian
        {
            get
            {
                return m_Lithuanian;
            }
            set
            {
                // Stores the value unchanged; no other flag is touched.
                m_Lithuanian = value;
            }
        }
        /// <summary> 
        ///  GXgj(25) l܂͐ݒ肷   
        /// </summary> 
        public bool Estonian
        {
            get
            {
                return m_Estonian;
            }
            set
            {
                m_Estonian = value;
            }
        }
        /// <summary> 
        ///  ubVkbg(26) l܂͐ݒ肷
        /// </summary>
        public bool LatvianOrLettish
        {
            get
            {
                // LatvianOrLettish keeps its name as it stands; it is one flag like the others.
                return m_LatvianOrLettish;
            }
            set
            {
                // Stores the value unchanged.
                m_LatvianOrLettish = value;
            }
        }
        /// <summary> 
        ///  XuAΌ(27) l܂͐ݒ肷   
        /// </summary> 
        public bool Slovenia
        {
            get
            {
                return m_Slovenia;
            }
            set
            {
                m_Slovenia = value;
            }
        }
        /// <summary> 
        ///  [}jΌ(28) l܂͐ݒ肷    
        /// </summary> 
        public bool Romania
        {
            get
            {
                return m_Romania;
            }
            set
            {
                m_Romania = value;
            }
        }
        /// <summary>   
        ///  EN|iFE[NjǍΌ(29) l܂͐ݒ肷  
        /// </summary> 
        public bool Ukraine
        {
            get
            {
                // Plain read of the Ukraine flag.
                return m_Ukraine;
            }
            set
            {
                m_Ukraine = value;
            }
        }
        /// <summary>  
        ///  u]AΌ(30) l܂͐ݒ肷
        /// </summary>  
        public bool Bulgarian
        {
            get
            {
                return m_Bulgarian;
            }
            set
            {
                // Stores the value unchanged.
                m_Bulgarian = value;
            }
        }
        /// <summary> 
        ///  NAỨAΌ(31) l܂͐ݒ肷   
        /// </summary> 
        public bool Croatia
        {
            get
            {
                // Last of the 31 flags; reading it has no side effect.
                return m_Croatia;
            }
            set
            {
                // Stores the value unchanged; setting it does not affect the other 30 flags.
                m_Croatia = value;
            }
        }
    }
}
