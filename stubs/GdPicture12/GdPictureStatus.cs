// Stands in for GdPicture.NET 12's GdPicture12.GdPictureStatus (the status the GdPicture imaging SDK's
// calls report; no registry serves the SDK). OK is the value Norrator.Core checks; the others are what
// this stand-in reports on a failure.
namespace GdPicture12
{
    public enum GdPictureStatus
    {
        OK = 0,
        GenericError = 1,
        InvalidParameter = 2,
        FileNotFound = 3
    }
}
