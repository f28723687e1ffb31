using FREngine;

namespace Norrator.Core.ABBYY
{
    /// <summary>
    /// The one OCR engine the licence checks read their available licences from; it is loaded
    /// on first use under the application's customer project id.
    /// </summary>
    public class Engine
    {
        private static Engine instance;
        private static readonly object instanceLock = new object();

        private IEngine currentEngine;

        public static Engine Instance
        {
            get
            {
                lock (instanceLock)
                {
                    if (instance == null)
                    {
                        instance = new Engine();
                    }
                    return instance;
                }
            }
        }

        public IEngine CurrentEngine
        {
            get
            {
                lock (instanceLock)
                {
                    if (currentEngine == null)
                    {
                        currentEngine = new EngineLoader().GetEngineObject(Data.Abbyy11Identifier);
                    }
                    return currentEngine;
                }
            }
        }
    }
}
