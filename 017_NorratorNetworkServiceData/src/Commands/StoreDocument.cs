/*
 * Carries a document to store for a workflow and whether storing succeeded.
 */
using System;

namespace Norrator.Network.Service.Data.Commands
{
    [Serializable]
    public class StoreDocument
    {
        #region Constructor

        public StoreDocument()
        {
            WorkflowId = -1;
            Filename = null;
            Succeeded = false;
            // An empty array rather than null means FileData.Length reads 0 before any data is
            // set.
            FileData = new Byte[0];
        }

        #endregion

        #region Properties

        public int WorkflowId { get; set; }

        public string Filename { get; set; }

        public bool Succeeded { get; set; }
        
        public Byte[] FileData { get; set; }

        #endregion
    }
}
