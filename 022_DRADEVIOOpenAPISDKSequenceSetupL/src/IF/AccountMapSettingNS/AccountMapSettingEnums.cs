using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF
{
	/// <summary>
	/// Scan Send Credit Settings.
	/// </summary>
	namespace AccountMapSettingNS
	{
		/// <summary>
		/// Type of paper.
		/// </summary>
		public enum PaperType
		{
			/// <summary>Plain</summary>
			Plain=0,
			/// <summary>Plain duplex printing</summary>
			PlainDuplexSide,
			/// <summary>Index</summary>
			Index,
			/// <summary>Thick 1</summary>
			Thick1,
			/// <summary>Thick 1 both sides</summary>
			Thick1DuplexSide,
			///<summary>Thick 1 pulse </summary>
			Thick1Pulse,
			///<summary>Thick 1 pulse both sides</summary>
			Thick1PulseDuplexSide,
			/// <summary>Thick 2</summary>
			Thick2,
			/// <summary>Thick 2 both sides</summary>
			Thick2DuplexSide,
			/// <summary>Thick 3</summary>
			Thick3,
			/// <summary>Thick 3 both sides</summary>
			Thick3DuplexSide,
			/// <summary>Thick 4</summary>
			Thick4,
			/// <summary>Thick 4 both sides</summary>
			Thick4DuplexSide,
			/// <summary>Colored</summary>
			Colored,
			/// <summary>Thin</summary>
			Thin,
			/// <summary>Thin both sides</summary>
			ThinDuplexSide,
			/// <summary>OHP</summary>
			Transparency,
			/// <summary>Recycled paper</summary>
			Recycled,
			/// <summary>Fine</summary>
			Fine,
			/// <summary>Tracing paper</summary>
			Tracing,
			/// <summary>Special</summary>
			Special,
			/// <summary>Envelope</summary>
			Envelope,
			/// <summary>User designation 1</summary>
			User1,
			/// <summary>User designation 2</summary>
			User2,
			/// <summary>User designation 3</summary>
			User3,
			/// <summary>User designation 4</summary>
			User4,
			/// <summary>User designation 5</summary>
			User5,
			/// <summary>User designation 6</summary>
			User6,
			/// <summary>Label</summary>
			Lable,
			/// <summary>One-sided only</summary>
			SingleSideOnly,
			/// <summary>Letterhead</summary>
			Letterhead,
			/// <summary>User designation 1 both sides</summary>
			User1DuplexSide,
			/// <summary>User designation 2 both sides</summary>
			User2DuplexSide,
			/// <summary>User designation 3 both sides</summary>
			User3DuplexSide,
			/// <summary>User designation 4 both sides</summary>
			User4DuplexSide,
			/// <summary>User designation 5 both sides</summary>
			User5DuplexSide,
			/// <summary>User designation 6 both sides</summary>
			User6DuplexSide,
			///<summary>User designation 1 both sides</summary>
			Custom1DuplexSide,
			///<summary>User designation 2 both sides</summary>
			Custom2DuplexSide,
			///<summary>User designation 3 both sides</summary>
			Custom3DuplexSide,
			///<summary>User designation 4 both sides</summary>
			Custom4DuplexSide,
			///<summary>User designation 5 both sides</summary>
			Custom5DuplexSide,
			///<summary>User designation 6 both sides</summary>
			Custom6DuplexSide,
			///<summary>User designation 7 both sides</summary>
			Custom7DuplexSide,
			///<summary>User designation 8 both sides</summary>
			Custom8DuplexSide,
			///<summary>User designation 9 both sides</summary>
			Custom9DuplexSide,
			///<summary>User designation 10 both sides</summary>
			Custom10DuplexSide,
			///<summary>User designation 11 both sides</summary>
			Custom11DuplexSide,
			///<summary>User designation 12 both sides</summary>
			Custom12DuplexSide,
			///<summary>User designation 13 both sides</summary>
			Custom13DuplexSide,
			///<summary>User designation 14 both sides</summary>
			Custom14DuplexSide,
			///<summary>User designation 15 both sides</summary>
			Custom15DuplexSide,
			///<summary>User designation 16 both sides</summary>
			Custom16DuplexSide,
			///<summary>User designation 17 both sides</summary>
			Custom17DuplexSide,
			///<summary>User designation 18 both sides</summary>
			Custom18DuplexSide,
			///<summary>User designation 19 both sides</summary>
			Custom19DuplexSide,
			///<summary>User designation 20 both sides</summary>
			Custom20DuplexSide
		}

		/// <summary>
		/// Scanning type.
		/// </summary>
		public enum ScanSendCreditType
		{
			/// <summary>one session</summary>
			EachSession = 1,
			/// <summary>For each destination</summary>
			EachDestination = 2
		}

		/// <summary>
		/// unit specification.
		/// </summary>
		public enum UnitSizeType
		{
			/// <summary>INCH</summary>
			Inch = 1,
			/// <summary>METRIC</summary>
			Metric = 2
		}
	}
}
