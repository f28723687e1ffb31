/*
 * Holds per-device scan capture settings for workflows as plain data objects, one class for Ricoh
 * and one for Samsung devices. Each setting follows the same pattern: an enum default, a lock
 * flag, and one bool per option that can be offered. The properties are plain get/set wrappers
 * over private fields, with no validation or cross-checks between them. The nested enums give each
 * option a fixed number starting at 1, and the classes are marked serializable.
 */
using System;

namespace Norrator.Network.Service.Data.CommandData
{	
	public partial class Workflow
	{
		public partial class RicohCaptureSettings
		{
			/// <summary>
			/// Each property here reads and writes one backing field declared in another part of
			/// this partial class. None of them checks its value, so any mix of defaults, locks and
			/// enabled options can be stored.
			/// </summary>
			public bool ScanColorColor
			{
				get { return scanColorColor; }
				set { scanColorColor = value; }
			}

			/// <summary>
			/// The default is stored separately from the per-resolution flags below. Nothing here
			/// rejects a default whose own flag is false, such as Resolution300 while
			/// ScanResolution300 is false.
			/// </summary>
			public ScanResolution ScanResolutionDefault
			{
				get { return scanResolutionDefault; }
				set { scanResolutionDefault = value; }
			}

			/// <summary>
			/// The lock is only stored. No setter in this class consults it, so
			/// ScanResolutionDefault can still be changed while it is true.
			/// </summary>
			public bool ScanResolutionLock
			{
				get { return scanResolutionLock; }
				set { scanResolutionLock = value; }
			}
			public bool ScanResolution100
			{
				get { return scanResolution100; }
				set { scanResolution100 = value; }
			}
			public bool ScanResolution200
			{
				get { return scanResolution200; }
				set { scanResolution200 = value; }
			}
			public bool ScanResolution300
			{
				get { return scanResolution300; }
				set { scanResolution300 = value; }
			}
			public bool ScanResolution400
			{
				get { return scanResolution400; }
				set { scanResolution400 = value; }
			}
			public bool ScanResolution600
			{
				get { return scanResolution600; }
				set { scanResolution600 = value; }
			}

			/// <summary>
			/// Text, Photo and TextPhoto are separate flags, so callers must decide what it means
			/// when none or all of them are true.
			/// </summary>
			public ScanType ScanTypeDefault
			{
				get { return scanTypeDefault; }
				set { scanTypeDefault = value; }
			}
			public bool ScanTypeLock
			{
				get { return scanTypeLock; }
				set { scanTypeLock = value; }
			}
			public bool ScanTypeText
			{
				get { return scanTypeText; }
				set { scanTypeText = value; }
			}
			public bool ScanTypePhoto
			{
				get { return scanTypePhoto; }
				set { scanTypePhoto = value; }
			}
			public bool ScanTypeTextPhoto
			{
				get { return scanTypeTextPhoto; }
				set { scanTypeTextPhoto = value; }
			}
			
			public ScanSide ScanSidesDefault
			{
				get { return scanSidesDefault; }
				set { scanSidesDefault = value; }
			}
			public bool ScanSidesLock
			{
				get { return scanSidesLock; }
				set { scanSidesLock = value; }
			}
			public bool ScanSidesOneSide
			{
				get { return scanSidesFlatbed; }
				set { scanSidesFlatbed = value; }
			}
			public bool ScanSidesDuplex
			{
				get { return scanSidesADFFront; }
				set { scanSidesADFFront = value; }
			}

			/// <summary>
			/// As with the other groups, the size default is not tied to the size flags that
			/// follow. ScanSizeDefault may name a size whose flag is false.
			/// </summary>
			public ScanSize ScanSizeDefault
			{
				get { return scanSizeDefault; }
				set { scanSizeDefault = value; }
			}
			public bool ScanSizeLock
			{
				get { return scanSizeLock; }
				set { scanSizeLock = value; }
			}
			public bool ScanSizeAuto
			{
				get { return scanSizeAuto; }
				set { scanSizeAuto = value; }
			}
			public bool ScanSizeA3
			{
				get { return scanSizeA3; }
				set { scanSizeA3 = value; }
			}
			public bool ScanSizeA4
			{
				get { return scanSizeA32; }
				set { scanSizeA32 = value; }
			}
			public bool ScanSizeA5
			{
				get { return scanSizeA4; }
				set { scanSizeA4 = value; }
			}
			public bool ScanSizeB4
			{
				get { return scanSizeA5; }
				set { scanSizeA5 = value; }
			}
			public bool ScanSizeB5
			{
				get { return scanSizeB4; }
				set { scanSizeB4 = value; }
			}
			public bool ScanSizeLetter
			{
				get { return scanSizeB5; }
				set { scanSizeB5 = value; }
			}
			public bool ScanSizeLegal
			{
				get { return scanSizeLegal; }
				set { scanSizeLegal = value; }
			}
			public bool ScanSizeExecutive
			{
				get { return scanSizeExecutive; }
				set { scanSizeExecutive = value; }
			}
			public bool ScanSizeFolio
			{
				get { return scanSizeFolio; }
				set { scanSizeFolio = value; }
			}

			/// <summary>
			/// Members start at 1, so an enum field that was never assigned holds 0. That value
			/// matches no named member, so Enum.IsDefined returns false for it and ToString gives
			/// "0".
			/// </summary>
			[Serializable()]
			public enum ScanColor
			{
				BlackWhite=1,
				Grayscale=2,
				Color=3
			}
			/// <summary>
			/// These are ordinals, not dots per inch. Casting Resolution600 to int gives 5, not
			/// 600, and Resolution100 gives 1.
			/// </summary>
			[Serializable()]
			public enum ScanResolution
			{
				Resolution100=1,
				Resolution200=2,
				Resolution300=3,
				Resolution400=4,
				Resolution600=5
			}
			[Serializable()]
			public enum ScanSide
			{
				/// <summary>
				/// OneSide is 1 and Duplex is 2, so a zero value again means no side mode was
				/// chosen.
				/// </summary>
				OneSide=1,
				Duplex=2
			}
			[Serializable()]
			public enum ScanSize
			{
				/// <summary>
				/// Auto shares one numbering with the fixed paper sizes, so a single value picks
				/// either automatic detection or a fixed size. The numbers run from Auto at 1 to
				/// Folio at 10. Renumbering would change what an integer already stored maps to.
				/// </summary>
				Auto=1,
				A3=2,
				A4=3,
				A5=4,
				B4=5,
				B5=6,
				Letter=7,
				Legal=8,
				Executive=9,
				Folio=10
			}
			[Serializable()]
			public enum ScanType
			{
				Text=1,
				Photo=2,
				TextPhoto=3
			}
		}
		[Serializable()]
		public partial class SamsungCaptureSettings
		{
			/// <summary>
			/// The fields are grouped per setting in the same order as the properties. On a new
			/// instance every bool starts false and every enum starts at 0, which is not a named
			/// member.
			/// </summary>
			private ScanColor scanColorDefault;
			private bool scanColorLock;
			private bool scanColorBlackWhite;
			private bool scanColorGrayscale;
			private bool scanColorColor;

			private ScanResolution scanResolutionDefault;
			private bool scanResolutionLock;
			private bool scanResolution100;
			private bool scanResolution200;
			private bool scanResolution300;
			private bool scanResolution400;
			private bool scanResolution600;

			private ScanType scanTypeDefault;
			private bool scanTypeLock;
			private bool scanTypeText;
			private bool scanTypePhoto;
			private bool scanTypeTextPhoto;

			private ScanSide scanSidesDefault;
			private bool scanSidesLock;
			private bool scanSidesOneSide;
			private bool scanSidesDuplex;

			private ScanSize scanSizeDefault;
			private bool scanSizeLock;
			private bool scanSizeAuto;
			private bool scanSizeA3;
			private bool scanSizeA4;
			private bool scanSizeA5;
			private bool scanSizeB4;
			private bool scanSizeB5;
			private bool scanSizeLetter;
			private bool scanSizeLegal;
			private bool scanSizeExecutive;
			private bool scanSizeFolio;
			private bool oneClickScan;

			/// <summary>
			/// Unlike the Ricoh part, these properties wrap fields declared just above, but they
			/// are still plain pass-throughs with no validation.
			/// </summary>
			public ScanColor ScanColorDefault
			{
				get { return scanColorDefault; }
				set { scanColorDefault = value; }
			}
			/// <summary>
			/// The color lock, like the other locks, is a stored flag only. Nothing in this class
			/// stops ScanColorDefault from changing while it is true.
			/// </summary>
			public bool ScanColorLock
			{
				get { return scanColorLock; }
				set { scanColorLock = value; }
			}
			public bool ScanColorBlackWhite
			{
				get { return scanColorBlackWhite; }
				set { scanColorBlackWhite = value; }
			}
			public bool ScanColorGrayscale
			{
				get { return scanColorGrayscale; }
				set { scanColorGrayscale = value; }
			}
			public bool ScanColorColor
			{
				get { return scanColorColor; }
				set { scanColorColor = value; }
			}

			public ScanResolution ScanResolutionDefault
			{
				get { return scanResolutionDefault; }
				set { scanResolutionDefault = value; }
			}
			public bool ScanResolutionLock
			{
				get { return scanResolutionLock; }
				set { scanResolutionLock = value; }
			}
			public bool ScanResolution100
			{
				get { return scanResolution100; }
				set { scanResolution100 = value; }
			}
			public bool ScanResolution200
			{
				get { return scanResolution200; }
				set { scanResolution200 = value; }
			}
			public bool ScanResolution300
			{
				get { return scanResolution300; }
				set { scanResolution300 = value; }
			}
			public bool ScanResolution400
			{
				get { return scanResolution400; }
				set { scanResolution400 = value; }
			}
			public bool ScanResolution600
			{
				get { return scanResolution600; }
				set { scanResolution600 = value; }
			}
			
			public ScanType ScanTypeDefault
			{
				get { return scanTypeDefault; }
				set { scanTypeDefault = value; }
			}
			public bool ScanTypeLock
			{
				get { return scanTypeLock; }
				set { scanTypeLock = value; }
			}
			public bool ScanTypeText
			{
				get { return scanTypeText; }
				set { scanTypeText = value; }
			}
			public bool ScanTypePhoto
			{
				get { return scanTypePhoto; }
				set { scanTypePhoto = value; }
			}
			public bool ScanTypeTextPhoto
			{
				get { return scanTypeTextPhoto; }
				set { scanTypeTextPhoto = value; }
			}
			
			/// <summary>
			/// ScanSidesOneSide and ScanSidesDuplex are independent flags, so both, one or neither
			/// can be true. ScanSidesDefault is not checked against them.
			/// </summary>
			public ScanSide ScanSidesDefault
			{
				get { return scanSidesDefault; }
				set { scanSidesDefault = value; }
			}
			public bool ScanSidesLock
			{
				get { return scanSidesLock; }
				set { scanSidesLock = value; }
			}
			public bool ScanSidesOneSide
			{
				get { return scanSidesOneSide; }
				set { scanSidesOneSide = value; }
			}
			public bool ScanSidesDuplex
			{
				get { return scanSidesDuplex; }
				set { scanSidesDuplex = value; }
			}

			/// <summary>
			/// ScanSizeDefault accepts any ScanSize value, including 0 or a number outside the
			/// declared range, because the setter stores it as given.
			/// </summary>
			public ScanSize ScanSizeDefault
			{
				get { return scanSizeDefault; }
				set { scanSizeDefault = value; }
			}
			public bool ScanSizeLock
			{
				get { return scanSizeLock; }
				set { scanSizeLock = value; }
			}
			public bool ScanSizeAuto
			{
				get { return scanSizeAuto; }
				set { scanSizeAuto = value; }
			}
		}
	}
}
