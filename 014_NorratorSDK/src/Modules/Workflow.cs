/*
 * Reads a few settings from an opaque workflow object, cast to WorkflowSettings, and fetches such
 * objects by id from the settings manager. Each reader tolerates null and then returns a fallback:
 * -1 for the id, an empty name, 200 for the raster resolution and false for both flags.
 */
using WorkflowSettings = Norrator.Settings.Workflows.WorkflowSettings;
using MyData = Norrator.Settings.MyData;

namespace Norrator.SDK.Modules
{
    public class Workflow
    {
        public static int GetId(object workflow)
        {
            if (workflow != null)
            {
                // A non-null object of another type throws on the cast instead of returning -1.
                return ((WorkflowSettings)workflow).Id;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Returns the manager's workflow as an object, the form that the other methods here and in
        /// Settings and Variables accept.
        /// </summary>
        public static object GetWorkflowObject(int id)
        {
            return MyData.settingsManager.GetWorkflow(id);
        }

        public static string GetName(object workflow)
        {
            if (workflow != null)
            {
                return ((WorkflowSettings)workflow).Name;
            }
            else
            {
                return string.Empty;
            }
        }

        public static int GetRasterizeResolution(object workflow)
        {
            if (workflow != null)
            {
                return ((WorkflowSettings)workflow).RasterResolution;
            }
            else
            {
                return 200;
            }
        }

        public static bool IsDeleteInvalidFile(object workflow)
        {
            if (workflow != null)
            {
                return ((WorkflowSettings)workflow).DeleteInvalid;
            }
            else
            {
                return false;
            }
        }

        public static bool IsSkipProcessing(object workflow)
        {
            if (workflow != null)
            {
                return ((WorkflowSettings)workflow).SkipProcessing;
            }
            else
            {
                return false;
            }
        }
    }
}
