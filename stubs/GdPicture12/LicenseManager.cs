// Stands in for GdPicture.NET 12's GdPicture12.LicenseManager (no registry serves the SDK). It accepts
// no key: RegisterKEY always reports failure, whatever it is given.
namespace GdPicture12
{
    public class LicenseManager
    {
        public bool RegisterKEY(string key)
        {
            return false;
        }
    }
}
