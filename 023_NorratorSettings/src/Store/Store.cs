/*
 * Enums for output and recognition options with explicit integer values, so stored numbers map to
 * members by value, not declaration order.
 */
namespace Norrator.Settings.Store {
	/// <summary>
	/// Members are declared out of numeric order; values run from ORIGINAL at 0 to PPTX at 11
	/// without gaps.
	/// </summary>
	public enum OutputFormat {
		PDF = 1,
		TIFF = 3,
		JPEG = 4,
		WORDX = 9,
		EXCEL = 8,
		DOC = 5,
		ODT = 2,
		ORIGINAL = 0,
		RTF = 6,
		XPS = 7,
        XLS = 10,
        PPTX = 11
	}

    /// <summary>
    /// No member is 0, so default(OCREngine) is a value no member names.
    /// </summary>
    public enum OCREngine {
        Nuance = 2,
        Abbyy = 3
    }

	public enum RemoveNoise {
		None = 0,
		White = 1,
		Correlated = 2
	}

	public enum TextOverImageMode {
		None = 0,
		Relaxed = 1,
		Strict = 2
	}

	public enum LayoutRetention {
		Default = 0,
		ExactDocument = 1,
		ExactLines = 2
	}

	public enum ComplianceMode {
		Pdfa_1a = 0,
		Pdfa_1b = 1,
		Pdfa_2a = 2,
		Pdfa_2u = 3,
		Pdfa_3a = 4,
		Pdfa_3u = 5
	}

	public enum PDFVersion {
		Auto = 0,
		PDF_12 = 1,
		PDF_13 = 2,
		PDF_14 = 3,
		PDF_15 = 4,
		PDF_16 = 5,
        PDF_17 = 6
	}

	public enum ImageCompression {
		Default = 0,
		Packbits = 1,
		JPEG = 2,
		JBIG = 3,
		JBIG2 = 4,
		CCITT = 5,
		CCITT_G4 = 6
	}
}
