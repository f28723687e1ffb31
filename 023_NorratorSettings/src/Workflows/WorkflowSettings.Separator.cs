namespace Norrator.Settings.Workflows
{
    public partial class WorkflowSettings
    {
        /// <summary>
        /// Separates item list ids in one text, as they are stored.
        /// </summary>
        private const string guidseperator = ";";
    }
}
