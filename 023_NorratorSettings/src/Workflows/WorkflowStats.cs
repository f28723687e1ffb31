/*
 * Workflow statistic kinds; All is 0, the default value.
 */
namespace Norrator.Settings.Workflows {
	public enum WorkflowStats {
		All,
		Process
	}
}
