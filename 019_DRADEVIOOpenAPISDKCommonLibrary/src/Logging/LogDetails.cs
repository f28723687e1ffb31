/*
 * Abstract base for log detail objects, which forces every subclass to supply its own ToString.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
    public abstract class LogDetails
    {
        public abstract override string ToString();

        public LogDetails()
        {
        }
    }
}
