namespace Norrator.Naming
{
    /// <summary>
    /// Loads the application icon from the embedded icon resource.
    /// </summary>
    public class AppIcons
    {
        /// <summary>
        /// The name of the embedded icon resource.
        /// </summary>
        private const string IconResourceName = "Norrator.Naming.Resources.Application.ico";

        /// <summary>
        /// Gets the application icon in its default size.
        /// </summary>
        public static System.Drawing.Icon GetApplicationIcon()
        {
            using (System.IO.Stream stream = typeof(AppIcons).Assembly.GetManifestResourceStream(IconResourceName))
            {
                return new System.Drawing.Icon(stream);
            }
        }

        /// <summary>
        /// Gets the application icon in 32 pixels.
        /// </summary>
        public static System.Drawing.Icon GetApplicationIcon32()
        {
            using (System.IO.Stream stream = typeof(AppIcons).Assembly.GetManifestResourceStream(IconResourceName))
            {
                return new System.Drawing.Icon(stream, 32, 32);
            }
        }
    }
}
