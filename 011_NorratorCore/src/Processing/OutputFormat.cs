namespace Norrator.Core.Processing
{
    /// <summary>
    /// The numbers are the stored format codes and must stay stable; PDFA, which has no stored
    /// code of its own, takes a number that no other format uses.
    /// </summary>
    public enum OutputFormat
    {
        PDF = 1,
        PDFA = 12,
        TIFF = 3,
        JPEG = 4,
        WORDX = 9,
        EXCEL = 8,
        XPS = 7,
        ODT = 2,
        DOC = 5,
        ORIGINAL = 0,
        RTF = 6,
        PPTX = 11,
        XLS = 10
    }
}
