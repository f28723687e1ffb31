using System;

namespace Norrator.Network.Service.Data.CommandData
{
    public partial class Workflow
    {
        /// <summary>
        /// Capture settings for mobile clients. The workflow carries an instance like the other
        /// brands; no option is read from it yet.
        /// </summary>
        [Serializable]
        public class MobileCaptureSettings
        {
        }
    }
}
