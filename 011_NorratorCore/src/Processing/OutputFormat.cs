namespace Norrator.Core.Processing
{
    /// <summary>
    /// The numbers are the stored format codes and must stay stable; ODT and PDFA both equal 2, so
    /// the two cannot be told apart once stored.
    /// </summary>
    public enum OutputFormat
    {
        PDF = 1,
        PDFA = 2,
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
