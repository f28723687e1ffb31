/*
 * Defines the key strings for web session entries: server language, error message, selected
 * workflow, and the X and Y raster resolutions.
 */
namespace Norrator.SDK.Modules
{
    public class Web
    {
        public class SessionKeys
        {
            public static string ServerLanguage = "SERVER_LANGUAGE";
            public static string ErrorMessage = "ERROR_MESSAGE";
            public static string SelectedWorkflow = "SELECTED_WORKFLOW";
            public static string RasterXResolution = "RASTER_X";
            public static string RasterYResolution = "RASTER_Y";
        }
    }
}
