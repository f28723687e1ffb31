/*
 * Pairs a WorkflowDataType with a list of string data and a workflow id. All three can be set
 * after construction. The data list starts empty and the id starts at -1.
 */
using System;
using System.Collections.Generic;
using Norrator.Network.Service.Data.CommandData;

namespace Norrator.Network.Service.Data.Commands
{
    [Serializable]
    public class GetWorkflowData
    {
        private WorkflowDataType dataType;
        private List<string> data;
        private int workflowId;

        public GetWorkflowData(WorkflowDataType dataType)
        {
            this.dataType = dataType;
            data = new List<string>();
            // The constructor takes no id, so WorkflowId reads -1 rather than 0 until a caller
            // sets it.
            workflowId = -1;
        }

        public WorkflowDataType DataType
        {
            get { return dataType; }
            set { dataType = value; }
        }

        public List<string> Data
        {
            get { return data; }
            set { data = value; }
        }

        public int WorkflowId
        {
            get { return workflowId; }
            set { workflowId = value; }
        }
    }
}
