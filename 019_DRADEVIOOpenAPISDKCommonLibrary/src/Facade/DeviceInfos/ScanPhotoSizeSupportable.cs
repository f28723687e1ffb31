/*
 * Holds fourteen independent flags, named as seven Sef and Lef pairs: L, E, 13x18, 10x15, 9x13,
 * Standard and R2. Each flag has a plain get and set property with no validation. Nothing links
 * the two flags of a pair, so either, both or neither may be true. A new instance reports every
 * flag as false until a caller sets the ones it wants.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// PhotoSizeSupportable class
    /// </summary>
    public class ScanPhotoSizeSupportable
    {
        #region "Private variable"
        /// <summary>
        /// The first four fields use short names (Lsef, Llef, Esef, Elef); the other ten put a size
        /// or label before the Sef or Lef suffix.
        /// </summary>
        private bool m_Lsef;
        private bool m_Llef;
        private bool m_Esef;
        private bool m_Elef;
        private bool m_Size13x18Sef;
        private bool m_Size13x18Lef;
        private bool m_Size10x15Sef;
        private bool m_Size10x15Lef;
        private bool m_Size9x13Sef;
        private bool m_Size9x13Lef;
        private bool m_StandardSef;
        private bool m_StandardLef;
        private bool m_R2Sef;
        private bool m_R2Lef;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ScanPhotoSizeSupportable()
        {
            // Every flag is set to false explicitly. Bool fields would default to false anyway, so
            // this only makes the starting state visible.
            m_Lsef = false;
            m_Llef = false;
            m_Esef = false;
            m_Elef = false;
            m_Size13x18Sef = false;
            m_Size13x18Lef = false;
            m_Size10x15Sef = false;
            m_Size10x15Lef = false;
            m_Size9x13Sef = false;
            m_Size9x13Lef = false;
            m_StandardSef = false;
            m_StandardLef = false;
            m_R2Sef = false;
            m_R2Lef = false;
        }
        #endregion

        #region "Properties"
        /// <summary>
        /// "Lsef" value
        /// </summary>
        public bool Lsef
        {
            get
            {
                return this.m_Lsef;
            }
            // Setters store the value as given; none of them reads or changes any other flag.
            set
            {
                this.m_Lsef = value;
            }
        }


        /// <summary>
        /// "Llef" value
        /// </summary>
        public bool Llef
        {
            get
            {
                return this.m_Llef;
            }
            // Llef is the Lef partner of Lsef; setting one leaves the other unchanged.
            set
            {
                this.m_Llef = value;
            }
        }


        /// <summary>
        /// "Esef" value
        /// </summary>
        public bool Esef
        {
            get
            {
                return this.m_Esef;
            }
            set
            {
                this.m_Esef = value;
            }
        }


        /// <summary>
        /// "Elef" value
        /// </summary>
        public bool Elef
        {
            get
            {
                return this.m_Elef;
            }
            // Elef pairs with Esef in the same way, with no link between the two.
            set
            {
                this.m_Elef = value;
            }
        }

        /// <summary>
        /// "Size13x18Sef" value
        /// </summary>
        public bool Size13x18Sef
        {
            // The 13x18 pair starts a run of five pairs (13x18, 10x15, 9x13, Standard and R2) that
            // follow the same Sef-then-Lef order as the first four properties.
            get
            {
                return this.m_Size13x18Sef;
            }
            set
            {
                this.m_Size13x18Sef = value;
            }
        }

        /// <summary>
        /// "Size13x18Lef" value
        /// </summary>
        public bool Size13x18Lef
        {
            get
            {
                return this.m_Size13x18Lef;
            }
            set
            {
                this.m_Size13x18Lef = value;
            }
        }

        /// <summary>
        /// "Size10x15Sef" value
        /// </summary>
        public bool Size10x15Sef
        {
            get
            {
                return this.m_Size10x15Sef;
            }
            set
            {
                this.m_Size10x15Sef = value;
            }
        }

        /// <summary>
        /// "Size10x15Lef" value
        /// </summary>
        public bool Size10x15Lef
        {
            get
            {
                return this.m_Size10x15Lef;
            }
            set
            {
                this.m_Size10x15Lef = value;
            }
        }

        /// <summary>
        /// "Size9x13Sef" value
        /// </summary>
        public bool Size9x13Sef
        {
            get
            {
                return this.m_Size9x13Sef;
            }
            set
            {
                this.m_Size9x13Sef = value;
            }
        }

        /// <summary>
        /// "Size9x13Lef" value
        /// </summary>
        public bool Size9x13Lef
        {
            get
            {
                return this.m_Size9x13Lef;
            }
            set
            {
                this.m_Size9x13Lef = value;
            }
        }

        /// <summary>
        /// "StandardSef" value
        /// </summary>
        public bool StandardSef
        {
            get
            {
                return this.m_StandardSef;
            }
            // StandardSef and StandardLef are stored separately, so a caller that wants both must
            // set both.
            set
            {
                this.m_StandardSef = value;
            }
        }

        /// <summary>
        /// "StandardLef" value
        /// </summary>
        public bool StandardLef
        {
            get
            {
                return this.m_StandardLef;
            }
            set
            {
                this.m_StandardLef = value;
            }
        }

        /// <summary>
        /// "R2Sef" value
        /// </summary>
        public bool R2Sef
        {
            get
            {
                return this.m_R2Sef;
            }
            // R2Sef and R2Lef are the last pair. No property reports how many flags are true, so
            // callers must check each one.
            set
            {
                this.m_R2Sef = value;
            }
        }

        /// <summary>
        /// "R2Lef" value
        /// </summary>
        public bool R2Lef
        {
            get
            {
                return this.m_R2Lef;
            }
            set
            {
                this.m_R2Lef = value;
            }
        }
        #endregion
    }

}
