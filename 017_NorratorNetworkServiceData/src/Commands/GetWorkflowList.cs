/*
 * Carries a list of workflows, which starts empty, together with the button-icon flag passed to
 * the constructor.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Norrator.Network.Service.Data.CommandData;

namespace Norrator.Network.Service.Data.Commands
{
    [Serializable]
    public class GetWorkflowList
    {
        #region Private

        private List<Workflow> workflows;
        private bool getButtonIcons;

        #endregion

        public GetWorkflowList(bool getbuttonicons)
        {
            getButtonIcons = getbuttonicons;
            workflows = new List<Workflow>();
        }

        #region Properties

        public List<Workflow> Workflows
        {
            get { return workflows; }
            // The setter replaces the whole list and accepts null, after which Workflows returns
            // null.
            set { workflows = value; }
        }

        #endregion
    }
}
