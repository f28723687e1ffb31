/*
 * A plain holder for a workflow template's id, name and modules string; its constructor only logs.
 */
namespace Norrator.Settings.Workflows
{
    public class WorkflowTemplate
    {
        private string id, name, modules;

        public WorkflowTemplate()
        {
            Log.General.Debug("WorkflowTemplate()");
        }
        
        public string Id { get { return id; } set { id = value; } }
        public string Name { get { return name; } set { name = value; } }
        public string Modules { get { return modules; } set { modules = value; } }
    }
}
