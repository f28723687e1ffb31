using System;
using System.Collections.Generic;
using System.Linq;

namespace Norrator.Settings.Groups
{
    /// <summary>
    /// A group of users or clients as kept in the settings database. An id of -1 marks a group
    /// not yet stored.
    /// </summary>
    [Serializable]
    public class GroupSettings
    {
        public int Id = -1;
        public GroupType Type = GroupType.Undefined;
        public bool Status = true;
        public bool Authentication;
        public string Name = string.Empty;
        public string Description = string.Empty;
        public List<int> AllowedWorkflows = new List<int>();

        /// <summary>
        /// A copy that shares nothing with this group.
        /// </summary>
        public GroupSettings Clone()
        {
            var copy = (GroupSettings)MemberwiseClone();
            copy.AllowedWorkflows = new List<int>(AllowedWorkflows);
            return copy;
        }

        /// <summary>
        /// Allowed workflow ids as stored: separated by commas, as a client's are.
        /// </summary>
        public string AllowedWorkflowsAsString
        {
            get { return string.Join(",", AllowedWorkflows.Select(x => x.ToString())); }
        }

        public string AllowedWorkflowsFromString
        {
            set
            {
                AllowedWorkflows = new List<int>();
                if (string.IsNullOrEmpty(value)) return;
                foreach (var part in value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    AllowedWorkflows.Add(Convert.ToInt32(part));
            }
        }
    }
}
