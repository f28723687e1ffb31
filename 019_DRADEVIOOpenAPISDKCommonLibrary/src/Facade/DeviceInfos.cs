/*
 * Holds the data classes the facade uses to describe a device's abilities. FunctionVersion names
 * one function by application type and a major.minor version. It can be cloned, compared value by
 * value and turned into a display label. The scan classes are plain holders of flags, counts and
 * decimal limits, each starting at false or zero until a caller sets it. The collection classes
 * wrap RawInfo items, font types and an application group collection. No state is shared between
 * these classes, no call order is needed, and every setter stores its value as given, without
 * checks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

#region Application

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
	/// <summary>
	/// Names a function by application type and version. Special counts for equality but is not
	/// part of ToString. All four values are plain mutable fields with no checks, so a negative
	/// version or a null Special is stored as given.
	/// </summary>
	public class FunctionVersion
	{
		private ApplicationType m_ApplicationType;
		private int m_Major;
		private int m_Minor;
		private string m_Special;

		/// <summary>
		/// A new instance stands for Setup 1.0 with an empty Special. Code that sets only some
		/// properties keeps these values for the rest.
		/// </summary>
		public FunctionVersion()
		{
			m_ApplicationType = ApplicationType.Setup;
			m_Major = 1;
			m_Minor = 0;
			m_Special = String.Empty;
		}

        /// <summary>
        /// Builds a fresh instance and copies all four values through the setters. The copy
        /// compares Equal to this one, and because every field is a value type or an immutable
        /// string, later changes to either leave the other untouched.
        /// </summary>
        public FunctionVersion Clone()
        {
			FunctionVersion functionVersion = new FunctionVersion();
			functionVersion.ApplicationType = m_ApplicationType;
			functionVersion.Major = m_Major;
			functionVersion.Minor = m_Minor;
			functionVersion.Special = m_Special;
			return functionVersion;
        }

        /// <summary>
        /// Compares the four values in turn and returns false at the first difference or for a null
        /// argument. This is an overload only: object.Equals and GetHashCode are not overridden,
        /// and the class lists no IEquatable, so List.Contains, dictionary keys and other
        /// comparisons through object still compare references.
        /// </summary>
        public bool Equals(FunctionVersion obj)
        {
			if (obj == null)
			{
				return false;
			}
			// Enum values compare by number, so alias names that share a number, such as Others
			// and Setup, count as the same type here.
			if (!obj.ApplicationType.Equals(m_ApplicationType))
			{
				return false;
			}
			if (!obj.Major.Equals(m_Major))
			{
				return false;
			}
			if (!obj.Minor.Equals(m_Minor))
			{
				return false;
			}
			// String != is ordinal and case-sensitive, so "abc" differs from "ABC", and a null
			// Special never equals the default empty string.
			if (obj.Special != m_Special)
			{
				return false;
			}
			return true;
		}

        /// <summary>
        /// Writes a label for the type, then a space and Major.Minor, leaving Special out.
        /// ScanTypeS with Major 2 and Minor 1, for example, gives "Scan Type-S 2.1".
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();

            // Cases match by number, so an alias that shares a listed value prints that value's
            // label: KIP and Others both print Setup. Types with no case here, such as Link,
            // ScanToPC or SetupServer, add no label, so their text starts with the space, as in "
            // 1.0".
            switch (m_ApplicationType)
            {
                case ApplicationType.ScanTypeD:
                    strBuilder.Append("Scan Type-D");
                    break;
                case ApplicationType.ScanTypeS:
                    strBuilder.Append("Scan Type-S");
                    break;
                case ApplicationType.PullPrint:
                    strBuilder.Append("PullPrint");
                    break;
                case ApplicationType.JobManagement:
                    strBuilder.Append("JobManagement");
                    break;
                case ApplicationType.Authentication:
                    strBuilder.Append("Authentication");
                    break;
                case ApplicationType.Setup:
                    strBuilder.Append("Setup");
                    break;
                case ApplicationType.AuthenticationBrowser:
                    strBuilder.Append("Authentication Browser");
                    break;
                case ApplicationType.ScanBrowser:
                    strBuilder.Append("Scan Browser");
                    break;
                case ApplicationType.PullPrintBrowser:
                    strBuilder.Append("PullPrint Browser");
                    break;
                case ApplicationType.ScreenSaver:
                    strBuilder.Append("ScreenSaver");
                    break;
                case ApplicationType.BrowserLauncher:
                    strBuilder.Append("BrowserLauncher");
                    break;
                case ApplicationType.OtherA:
                    strBuilder.Append("OtherA");
                    break;
                case ApplicationType.GeneralBrowser:
                    strBuilder.Append("GeneralBrowser");
                    break;
                case ApplicationType.Undefined:
                    strBuilder.Append("Undefined");
                    break;
            }

            strBuilder.Append(String.Format(" {0}.{1}", m_Major, m_Minor));

            return strBuilder.ToString();
        }

		public ApplicationType ApplicationType 
		{
			get
			{
				return m_ApplicationType;
			}
			set
			{
				m_ApplicationType = value;
			}
		}

		public int Major 
		{
			get
			{
				return m_Major;
			}
			set
			{
				m_Major = value;
			}
		}

        public int Minor 
        {
			get
			{
				return m_Minor;
			}
			set
			{
				m_Minor = value;
			}
		}

		public string Special 
		{
			get
			{
				return m_Special;
			}
			set
			{
				m_Special = value;
			}
		}
	}
}

#endregion



namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
	/// <summary>
	/// One flag per scan paper size name, each starting false, so a size counts as not supported
	/// until a caller sets its property to true. Nothing ties related names together: A6SefLef,
	/// A6Sef and A6CardLef are three separate flags, and setting one leaves the others unchanged.
	/// </summary>
	public class ScanStandardSizeSupportable
	{
		private bool m_A3Sef;
		private bool m_A4Sef;
		private bool m_A4Lef;
		private bool m_A5Sef;
		private bool m_A5Lef;
		private bool m_A6Sef;
		private bool m_B4Sef;
		private bool m_B5Sef;
		private bool m_B5Lef;
		private bool m_B6Sef;
		private bool m_LedgerSef;
		private bool m_LegalSef;
		private bool m_LetterSef;
		private bool m_LetterLef;
		private bool m_ExecutiveSef;
		private bool m_ExecutiveLef;
		private bool m_StatementSef;
		private bool m_StatementLef;
		private bool m_Prc8KSef;
		private bool m_Prc16KSef;
		private bool m_Prc16KLef;
		private bool m_FoolscapSef;
		private bool m_EnvelopeSef;
		private bool m_A6CardSef;
		private bool m_PostCardSef;
        private bool m_EnvelopeLef;
        private bool m_A6CardLef;
        private bool m_PostCardLef;
        private bool m_LetterLegalMixed;
        private bool m_SP_Folio;
        private bool m_Size_8x10Half;
        private bool m_Kai16;
        private bool m_Kai32;
        private bool m_Size_8Halfx13Half;
        private bool m_Size_8Halfx13;
        private bool m_Folio;
        private bool m_Size_8OneEighthx13Quarter;
        private bool m_Size_8x10;
        private bool m_DoublePostcard;
        private bool m_B5_ISO;
        private bool m_A6SefLef;

		/// <summary>
		/// Each false set here equals the default value of a bool field. A size added with a field
		/// and a property but no line here still starts false.
		/// </summary>
		public ScanStandardSizeSupportable()
		{
			m_A3Sef = false;
			m_A4Sef = false;
			m_A4Lef = false;
			m_A5Sef = false;
			m_A5Lef = false;
			m_A6Sef = false;
			m_B4Sef = false;
			m_B5Sef = false;
			m_B5Lef = false;
			m_B6Sef = false;
			m_LedgerSef = false;
			m_LegalSef = false;
			m_LetterSef = false;
            m_LetterLef = false;
			m_ExecutiveSef = false;
            m_ExecutiveLef = false;
			m_StatementSef = false;
            m_StatementLef = false;
			m_Prc8KSef = false;
			m_Prc16KSef = false;
            m_Prc16KLef = false;
			m_FoolscapSef = false;
			m_EnvelopeSef = false;
            m_A6CardSef = false;
            m_PostCardSef = false;
            m_EnvelopeLef = false;
            m_A6CardLef = false;
            m_PostCardLef = false;
            m_LetterLegalMixed = false;
            m_SP_Folio = false;
            m_Size_8x10Half = false;
            m_Kai16 = false;
            m_Kai32 = false;
            m_Size_8Halfx13Half = false;
            m_Size_8Halfx13 = false;
            m_Folio = false;
            m_Size_8OneEighthx13Quarter = false;
            m_Size_8x10 = false;
            m_DoublePostcard = false;
            m_B5_ISO = false;
            m_A6SefLef = false;
		}
		
		public bool A3Sef
		{
			get
			{
				return m_A3Sef;
			}
			set
			{
				m_A3Sef = value;
			}
		}

		public bool A4Sef
		{
			get
			{
				return m_A4Sef;
			}
			set
			{
				m_A4Sef = value;
			}
		}

        public bool A4Lef
        {
            get
            {
                return m_A4Lef;
            }
            set
            {
                m_A4Lef = value;
            }
        }

        public bool A5Sef
        {
            get
            {
                return m_A5Sef;
            }
            set
            {
                m_A5Sef = value;
            }
        }

		public bool A5Lef
		{
			get
			{
				return m_A5Lef;
			}
			set
			{
				m_A5Lef = value;
			}
		}

		public bool A6Sef
		{
			get
			{
				return m_A6Sef;
			}
			set
			{
				m_A6Sef = value;
			}
		}

		public bool B4Sef
		{
			get
			{
				return m_B4Sef;
			}
			set
			{
				m_B4Sef = value;
			}
		}

        public bool B5Sef
        {
            get
            {
                return m_B5Sef;
            }
            set
            {
                m_B5Sef = value;
            }
        }

		public bool B5Lef
		{
			get
			{
				return m_B5Lef;
			}
			set
			{
				m_B5Lef = value;
			}
		}

		public bool B6Sef
		{
			get
			{
				return m_B6Sef;
			}
			set
			{
				m_B6Sef = value;
			}
		}

		public bool LedgerSef
		{
			get
			{
				return m_LedgerSef;
			}
			set
			{
				m_LedgerSef = value;
			}
		}

		public bool LegalSef
		{
			get
			{
				return m_LegalSef;
			}
			set
			{
				m_LegalSef = value;
			}
		}

		public bool LetterSef
		{
			get
			{
				return m_LetterSef;
			}
			set
			{
				m_LetterSef = value;
			}
		}

		public bool LetterLef
		{
			get
			{
				return m_LetterLef;
			}
			set
			{
				m_LetterLef = value;
			}
		}

		public bool ExecutiveSef
		{
			get
			{
				return m_ExecutiveSef;
			}
			set
			{
				m_ExecutiveSef = value;
			}
		}

		public bool ExecutiveLef
		{
			get
			{
				return m_ExecutiveLef;
			}
			set
			{
				m_ExecutiveLef = value;
			}
		}

		public bool StatementSef
		{
			get
			{
				return m_StatementSef;
			}
			set
			{
				m_StatementSef = value;
			}
		}

		public bool StatementLef
		{
			get
			{
				return m_StatementLef;
			}
			set
			{
				m_StatementLef = value;
			}
		}

		public bool Prc8KSef
		{
			get
			{
				return m_Prc8KSef;
			}
			set
			{
				m_Prc8KSef = value;
			}
		}

		public bool Prc16KSef
		{
			get
			{
				return m_Prc16KSef;
			}
			set
			{
				m_Prc16KSef = value;
			}
		}

		public bool Prc16KLef
		{
			get
			{
				return m_Prc16KLef;
			}
			set
			{
				m_Prc16KLef = value;
			}
		}

		public bool FoolscapSef
		{
			get
			{
				return m_FoolscapSef;
			}
			set
			{
				m_FoolscapSef = value;
			}
		}

		public bool EnvelopeSef
		{
			get
			{
				return m_EnvelopeSef;
			}
			set
			{
				m_EnvelopeSef = value;
			}
		}

        public bool A6CardSef
        {
            get
            {
                return m_A6CardSef;
            }
            set
            {
                m_A6CardSef = value;
            }
        }

        public bool PostCardSef
        {
            get
            {
                return m_PostCardSef;
            }
            set
            {
                m_PostCardSef = value;
            }
        }

        public bool EnvelopeLef
        {
            get
            {
                return m_EnvelopeLef;
            }
            set
            {
                m_EnvelopeLef = value;
            }
        }

        public bool A6CardLef
        {
            get
            {
                return m_A6CardLef;
            }
            set
            {
                m_A6CardLef = value;
            }
        }

        public bool PostCardLef
        {
            get
            {
                return m_PostCardLef;
            }
            set
            {
                m_PostCardLef = value;
            }
        }

        public bool LetterLegalMixed
        {
            get
            {
                return m_LetterLegalMixed;
            }
            set
            {
                m_LetterLegalMixed = value;
            }
        }

        public bool SP_Folio
        {
            get
            {
                return m_SP_Folio;
            }
            set
            {
                m_SP_Folio = value;
            }
        }

        public bool Size_8x10Half
        {
            get
            {
                return m_Size_8x10Half;
            }
            set
            {
                m_Size_8x10Half = value;
            }
        }

        public bool Kai16
        {
            get
            {
                return m_Kai16;
            }
            set
            {
                m_Kai16 = value;
            }
        }

        public bool Kai32
        {
            get
            {
                return m_Kai32;
            }
            set
            {
                m_Kai32 = value;
            }
        }

        public bool Size_8Halfx13Half
        {
            get
            {
                return m_Size_8Halfx13Half;
            }
            set
            {
                m_Size_8Halfx13Half = value;
            }
        }

        public bool Size_8Halfx13
        {
            get
            {
                return m_Size_8Halfx13;
            }
            set
            {
                m_Size_8Halfx13 = value;
            }
        }

        public bool Folio
        {
            get
            {
                return m_Folio;
            }
            set
            {
                m_Folio = value;
            }
        }

        public bool Size_8OneEighthx13Quarter
        {
            get
            {
                return m_Size_8OneEighthx13Quarter;
            }
            set
            {
                m_Size_8OneEighthx13Quarter = value;
            }
        }

        public bool Size_8x10
        {
            get
            {
                return m_Size_8x10;
            }
            set
            {
                m_Size_8x10 = value;
            }
        }

        public bool DoublePostcard
        {
            get
            {
                return m_DoublePostcard;
            }
            set
            {
                m_DoublePostcard = value;
            }
        }

        public bool B5_ISO
        {
            get
            {
                return m_B5_ISO;
            }
            set
            {
                m_B5_ISO = value;
            }
        }

        public bool A6SefLef
        {
            get
            {
                return m_A6SefLef;
            }
            set
            {
                m_A6SefLef = value;
            }
        }
	}

    /// <summary>
    /// Says whether automatic and manual density are offered, and how many manual levels there are.
    /// All three start off or at zero. The count is not tied to Manual, so a non-zero count with
    /// Manual false, or a negative count, is stored as given.
    /// </summary>
    public class ScanDensitySupportable
    {
        private bool m_Auto;
        private bool m_Manual;
        private int m_ManualLevelDensityCount;

        public ScanDensitySupportable()
        {
            m_Auto = false;
            m_Manual = false;
            m_ManualLevelDensityCount = 0;
        }

        public bool Auto
        {
            get
            {
                return m_Auto;
            }
            set
            {
                m_Auto = value;
            }
        }
        public bool Manual
        {
            get
            {
                return m_Manual;
            }
            set
            {
                m_Manual = value;
            }
        }
        public int ManualLevelDensityCount
        {
            get
            {
                return m_ManualLevelDensityCount;
            }
            set
            {
                m_ManualLevelDensityCount = value;
            }
        }
    }

    /// <summary>
    /// Two flags, both false at first, for the PdfOrA_1a and PdfOrA_1b view modes. Each flag is set
    /// on its own.
    /// </summary>
    public class ScanPdfViewModeSupportable
    {
        private bool m_PdfOrA_1a;
        private bool m_PdfOrA_1b;

        public ScanPdfViewModeSupportable()
        {
            m_PdfOrA_1a = false;
            m_PdfOrA_1b = false;
        }

        public bool PdfOrA_1a
        {
            get
            {
                return m_PdfOrA_1a;
            }
            set
            {
                m_PdfOrA_1a = value;
            }
        }
        public bool PdfOrA_1b
        {
            get
            {
                return m_PdfOrA_1b;
            }
            set
            {
                m_PdfOrA_1b = value;
            }
        }
    }

    /// <summary>
    /// Uses separate Enable and Disable flags rather than one bool, so the pair can show that
    /// either choice, both choices or neither is offered. Both start false.
    /// </summary>
    public class ScanAdjustRotationSupportable
    {
        private bool m_Enable;
        private bool m_Disable;

        public ScanAdjustRotationSupportable()
        {
            m_Enable = false;
            m_Disable = false;
        }

        public bool Enable
        {
            get
            {
                return m_Enable;
            }
            set
            {
                m_Enable = value;
            }
        }
        public bool Disable
        {
            get
            {
                return m_Disable;
            }
            set
            {
                m_Disable = value;
            }
        }
    }

	/// <summary>
	/// Holds a lower and an upper limit as decimals for each of the four frame edges, all zero at
	/// first. The setters store any value, with no check that a Min stays at or below its Max, and
	/// no unit is fixed here.
	/// </summary>
	public class ScanFrameSeparateSupportable
	{
		private decimal m_TopMin;
		private decimal m_TopMax;
		private decimal m_BottomMin;
		private decimal m_BottomMax;
		private decimal m_LeftMin;
		private decimal m_LeftMax;
		private decimal m_RightMin;
		private decimal m_RightMax;

		public ScanFrameSeparateSupportable()
		{
			m_TopMin = 0;
			m_TopMax = 0;
			m_BottomMin = 0;
			m_BottomMax = 0;
			m_LeftMin = 0;
			m_LeftMax = 0;
			m_RightMin = 0;
			m_RightMax = 0;
		}

        public decimal TopMin
        {
			get
			{
                return m_TopMin;
			}
			set
			{
                m_TopMin = value;
			}
		}

        public decimal TopMax
        {
            get
            {
                return m_TopMax;
            }
            set
            {
                m_TopMax = value;
            }
        }

        public decimal BottomMin
        {
            get
            {
                return m_BottomMin;
            }
            set
            {
                m_BottomMin = value;
            }
        }

        public decimal BottomMax
        {
            get
            {
                return m_BottomMax;
            }
            set
            {
                m_BottomMax = value;
            }
        }

        public decimal LeftMin
        {
            get
            {
                return m_LeftMin;
            }
            set
            {
                m_LeftMin = value;
            }
        }

        public decimal LeftMax
        {
            get
            {
                return m_LeftMax;
            }
            set
            {
                m_LeftMax = value;
            }
        }

        public decimal RightMin
        {
            get
            {
                return m_RightMin;
            }
            set
            {
                m_RightMin = value;
            }
        }

        public decimal RightMax
        {
            get
            {
                return m_RightMax;
            }
            set
            {
                m_RightMax = value;
            }
        }
    }
}

#region Job

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Wraps an application group collection. The default constructor starts it as a new, empty
    /// collection, so ApplicationGroup is null only if a caller passes or sets null.
    /// </summary>
    public class RemainingContentAreaInfo
    {
        private ApplicationGroupInfoCollection m_ApplicationGroup;

        public RemainingContentAreaInfo()
		{
            m_ApplicationGroup = new ApplicationGroupInfoCollection();
		}

        /// <summary>
        /// Stores browserinputdevices as ApplicationGroup, with no null check.
        /// </summary>
        public RemainingContentAreaInfo(ApplicationGroupInfoCollection browserinputdevices)
        {
            m_ApplicationGroup = browserinputdevices;
        }

        public ApplicationGroupInfoCollection ApplicationGroup
        {
            get
            {
                return m_ApplicationGroup;
            }
            set
            {
                m_ApplicationGroup = value;
            }
        }
    }
}
#endregion

#region Raw

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{  
    /// <summary>
    /// A typed list of RawInfo items built on CollectionBase. Its inner List keeps items in the
    /// order they were added and allows duplicates.
    /// </summary>
    public class RawInfoCollection : System.Collections.CollectionBase
	{
		public RawInfoCollection() : base()
		{
			
		}
		/// <summary>
		/// Returns the index the item lands at, which is the count before the call: adding to an
		/// empty collection returns 0. CollectionBase rejects null with ArgumentNullException.
		/// </summary>
		public int Add(RawInfo value)
		{
			return List.Add(value);
		}

		/// <summary>
		/// Removes the first item that Equals the argument. CollectionBase throws ArgumentException
		/// when no item matches and ArgumentNullException for null.
		/// </summary>
		public void Remove(RawInfo info)
		{
			List.Remove(info);
		}

		/// <summary>
		/// A read-only indexer running from 0 to Count - 1. Any index outside that range throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public RawInfo this[int index]
		{
            get
            {
                return (RawInfo)List[index];
            }
		}
	}
}

#endregion

#region EnhancedFontInformation

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// Undefined is -1, not 0, so default(FontType), which is 0, names no member.
    /// </summary>
    public enum FontType
    {
        BarCodeFont = 1,
        UniCodeFont = 2,
        OCRFont = 3,
        Undefined = -1
    }
}

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// Keeps a list of font types. Add appends even when the value is already present. Remove drops
    /// only the first match and does nothing if the value is absent.
    /// </summary>
    public class ApplicationEnhancedFontInformationInfo
    {
        private System.Collections.Generic.List<FontType> m_FontTypeList;

        public ApplicationEnhancedFontInformationInfo()
        {
            m_FontTypeList = new System.Collections.Generic.List<FontType>();
        }

        public void Add(FontType value)
        {
            m_FontTypeList.Add(value);
        }

        public void Remove(FontType info)
        {
            m_FontTypeList.Remove(info);
        }

        /// <summary>
        /// Returns the list itself, so changes made through it show up in this object.
        /// </summary>
        public System.Collections.Generic.List<FontType> FontTypeList
        {
            get
            {
                return m_FontTypeList;
            }
            // Replaces the list as given. After a null is set here, later calls to Add and Remove
            // throw NullReferenceException.
            set
            {
                m_FontTypeList = value;
            }
        }
    }
}

#endregion
