/*
 * Reads and writes the settings string that a module keeps inside a workflow. The workflow arrives
 * as an object and is cast to WorkflowSettings, so any other type throws. Both methods find the
 * module the same way; Save also creates the entry if it is missing and then saves the whole
 * workflow through the settings manager.
 */
using MyData = Norrator.Settings.MyData;
using WorkflowSettings = Norrator.Settings.Workflows.WorkflowSettings;
using WorkflowModule = Norrator.Settings.Workflows.WorkflowModule;

namespace Norrator.SDK.Modules
{
    public class Settings
    {
        public static string Load(object workflow, string moduleId, System.Guid guid, ModuleType type)
        {
            if (workflow != null)
            {
                string workflowModuleUid = moduleId;
                string moduleXguid = string.Format("MOD-{0}", guid);

                WorkflowSettings workflowSettings = (WorkflowSettings)workflow;
                // With no module id, the match is on Id against "MOD-" plus the guid, for example
                // MOD- followed by the guid's default 36-character hyphenated form. Otherwise the
                // match is on Id_UI against the module id.
                WorkflowModule module = string.IsNullOrEmpty(workflowModuleUid) ? workflowSettings.WorkflowCurrentModules.Find(p => p.Id == moduleXguid) : workflowSettings.WorkflowCurrentModules.Find(p => p.Id_UI == workflowModuleUid);
                if (module != null)
                {
                    return module.Settings;
                }
                else
                {
                    return string.Empty;
                }
            }
            else
            {
                return string.Empty;
            }
        }

        public static string Save(object workflow, string moduleId, System.Guid guid, ModuleType type, string settings)
        {
            if (workflow != null)
            {
                string workflowModuleUid = moduleId;
                string moduleXguid = string.Format("MOD-{0}", guid);

                WorkflowSettings workflowSettings = (WorkflowSettings)workflow;
                WorkflowModule module = string.IsNullOrEmpty(workflowModuleUid) ? workflowSettings.WorkflowCurrentModules.Find(p => p.Id == moduleXguid) : workflowSettings.WorkflowCurrentModules.Find(p => p.Id_UI == workflowModuleUid);
                if (module == null)
                {
                    module = new WorkflowModule();
                    module.Id = moduleXguid;
                    module.Id_UI = workflowModuleUid;
                    workflowSettings.WorkflowCurrentModules.Add(module);
                }
                // Overwrites Id_UI even for a module found by guid, so saving with an empty id
                // also empties its Id_UI.
                module.Id_UI = workflowModuleUid;
                module.Settings = settings;

                // Copies each connector's modified output profile over its current one, so pending
                // profile edits are saved along with the module settings.
                for (int i = 0; i < workflowSettings.Connectors.Count; i++)
                {
                    workflowSettings.Connectors[i].OutputProfile = workflowSettings.Connectors[i].OutputProfile_Modified;
                }

                // The ref argument is the local cast, so if the manager replaces it, the caller's
                // workflow object is not updated.
                return MyData.settingsManager.SaveWorkflow(ref workflowSettings, false, false, false);
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
