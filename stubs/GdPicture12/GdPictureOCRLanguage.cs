// Stands in for GdPicture.NET 12's GdPicture12.GdPictureOCRLanguage (the OCR language enum of the
// GdPicture imaging SDK, which no registry serves). Only the type is used: an output profile keeps one.
namespace GdPicture12
{
    public enum GdPictureOCRLanguage
    {
        OCR_English = 0,
        OCR_French,
        OCR_German,
        OCR_Italian,
        OCR_Spanish,
        OCR_Dutch,
        OCR_Portuguese,
        OCR_Polish
    }
}
