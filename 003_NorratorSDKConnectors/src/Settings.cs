/*
 * Reads and writes connector settings strings on a workflow passed in as a plain Object and cast
 * to WorkflowSettings. Load returns the settings string of the connector with the given id, or
 * empty when the workflow or connector is missing. Save makes sure the workflow has a module named
 * after the GUID and a connector with the given id, then stores the string on that connector. It
 * also copies each connector's modified output profile into its output profile and saves the
 * workflow. The two list methods return new empty lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Norrator.SDK.Connectors;

namespace Norrator.SDK.Connectors
{
  public class Settings
  {

    #region Result

    /// <summary>
    /// Pairs a settings string with a variable name; both are plain fields with no checks.
    /// </summary>
    public class FrontSettings
    {
      String _SettingsString;
      String _VariableName;
      public String SettingsString
      {
        get
        {
          return _SettingsString;
        }
        set
        {
          _SettingsString = value;
        }
      }
      public String VariableName
      {
        get
        {
          return _VariableName;
        }
        set
        {
          _VariableName = value;
        }
      }
    }
    #endregion Result
    
    #region Load
    public static String Load(Object workflow, String id)
    {
      if (workflow != null)
      {
        Norrator.Settings.Workflows.WorkflowSettings wfobj = (Norrator.Settings.Workflows.WorkflowSettings)workflow;
        if (wfobj.Connectors.Find(connector => connector.Id == id) == null)
          return String.Empty;

        return wfobj.Connectors.Find(connector => connector.Id == id).ConnectorSettingsString;
      }
      else
        return String.Empty;
    }

    public static List<FrontSettings> GetFrontConnectorSettingsForWorkflow()
    {
      return new List<FrontSettings>();
    }

    public static List<String> GetEndConnectorSettingsForWorkflow()
    {
      return new List<String>();
    }

    #endregion Load


    #region Save
    public static String Save(Object workflow, String connectorId, Guid guid, String settings)
    {
      if (workflow != null)
      {
        // For example, a GUID g gives the module id "CONNECTOR_" followed by g in its default
        // hyphenated form.
        String guidname = String.Format("CONNECTOR_{0}", guid);

        Norrator.Settings.Workflows.WorkflowSettings wfobj = (Norrator.Settings.Workflows.WorkflowSettings)workflow;
        //check if modulename is available
        Norrator.Settings.Workflows.WorkflowModule connectorModule = wfobj.WorkflowCurrentModules.Find(module => module.Id == guidname);
        // Modules are matched by GUID, not connector id, so a known GUID keeps its module and the
        // Id_UI it first got.
        if (connectorModule == null)
        {
          //if not available add it
          connectorModule = new Norrator.Settings.Workflows.WorkflowModule();
          connectorModule.Id = guidname;
          connectorModule.Id_UI = connectorId;
          wfobj.WorkflowCurrentModules.Add(connectorModule);
        }

        // Parses the same GUID back out of the module name for the new connector.
        Guid id = Guid.Parse(guidname.Replace("CONNECTOR_", String.Empty));
        if (wfobj.Connectors.Find(connector => connector.Id == connectorId) == null)
        {
          //if not add anyway
          Norrator.Settings.Store.ConnectorSettings connector = new Norrator.Settings.Store.ConnectorSettings(id, -1);
          connector.Id = connectorId;
          connector.Active = true;
          // The profile is the first entry of MyData.OutputProfiles, so that collection must not
          // be empty. Both fields get it, so the loop below leaves it unchanged.
          connector.OutputProfile_Modified = connector.OutputProfile = Norrator.Settings.MyData.OutputProfiles[Norrator.Settings.MyData.OutputProfiles.ElementAt(0).Key].Id;

          wfobj.AddConnectorToList(connector);
        }

        wfobj.Connectors.Find(connector => connector.Id == connectorId).Id = connectorId;
        wfobj.Connectors.Find(connector => connector.Id == connectorId).ConnectorSettingsString = settings;

        // Every connector in the workflow, not just this one, takes its modified output profile
        // before the save.
        for (int i = 0; i < wfobj.Connectors.Count; i++)
        {
          wfobj.Connectors[i].OutputProfile = wfobj.Connectors[i].OutputProfile_Modified;
        }

        return Norrator.Settings.MyData.settingsManager.SaveWorkflow(ref wfobj, false, false, false);      }
      else
        return String.Empty;
    }

    #endregion Save 
  }
}
