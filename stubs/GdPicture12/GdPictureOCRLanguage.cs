// Stands in for GdPicture.NET 12's GdPicture12.GdPictureOCRLanguage (the OCR language enum of the
// GdPicture imaging SDK, which no registry serves). Only the type is used: an output profile keeps one.
// No member is named; the one below names the default value, so a profile serializes as XML.
namespace GdPicture12
{
    public enum GdPictureOCRLanguage
    {
        OCR_English = 0
    }
}
