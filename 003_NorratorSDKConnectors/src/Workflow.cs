/*
 * Reads single properties from a workflow passed as a plain Object, casting it to WorkflowSettings
 * on every call. Null gives a fixed fallback: -1 for the id, an empty name, a raster resolution of
 * 200 and false for both flags. Any other type throws on the cast. GetWorkflowObject fetches a
 * workflow by id from the settings manager.
 */
using System;
using Norrator.Settings;

namespace Norrator.SDK.Connectors
{
  public class Workflow
  {

    public static int GetId(Object workflow)
    {
      if (workflow != null)
        return ((Norrator.Settings.Workflows.WorkflowSettings)workflow).Id;
      else
        return -1;
    }

    public static Object GetWorkflowObject(int id)
    {
      return MyData.settingsManager.GetWorkflow(id);
    }
    
    public static String GetName(Object workflow)
    {
      if (workflow != null)
        return ((Norrator.Settings.Workflows.WorkflowSettings)workflow).Name;
      else
        return String.Empty;
    }

    public static int GetRasterizeResolution(Object workflow)
    {
      if (workflow != null)
        return ((Norrator.Settings.Workflows.WorkflowSettings)workflow).RasterResolution;
      else
        return 200;
    }

    public static bool IsDeleteInvalidFile(Object workflow)
    {
      if (workflow != null)
        return ((Norrator.Settings.Workflows.WorkflowSettings)workflow).DeleteInvalid;
      else
        return false;
    }

    public static bool IsSkipProcessing(Object workflow)
    {
      if (workflow != null)
        return ((Norrator.Settings.Workflows.WorkflowSettings)workflow).SkipProcessing;
      else
        return false;
    }
  }
}
