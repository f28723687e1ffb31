/*
 * Carries variable file text for a workflow and reports back success and the file name used.
 */
using System;

namespace Norrator.Network.Service.Data.Commands
{
    [Serializable]
    public class StoreVariableFile
    {
        #region Constructor

        public StoreVariableFile()
        {
            WorkflowId = -1;
            FileContent = null;
            Succeeded = false;
            FilenameUsed = null;
        }

        #endregion

        #region Properties

        public int WorkflowId { get; set; }

        public string FileContent { get; set; }

        public bool Succeeded { get; set; }

        /// <summary>
        /// Starts null, like FileContent, so an unset name reads differently from an empty one.
        /// </summary>
        public string FilenameUsed { get; set; }

        #endregion
    }
}
