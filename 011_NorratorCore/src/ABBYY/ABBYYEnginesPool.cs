using System;
using System.Collections.Generic;
using System.Threading;
using FREngine;

namespace Norrator.Core.ABBYY
{
    /// <summary>
    /// Hands out up to a fixed number of OCR engines, one caller at a time each. An engine is
    /// dropped and made anew when its caller asks for it or once it has been used
    /// AutoRecycleUsageCount times (0: never).
    /// </summary>
    public class ABBYYEnginesPool
    {
        private readonly int enginesCount;
        private readonly string customerProjectId;
        private readonly int getEngineTimeout;
        private readonly Queue<IEngine> freeEngines = new Queue<IEngine>();
        private readonly Dictionary<IEngine, int> usageCounts = new Dictionary<IEngine, int>();
        private int enginesMade;

        public ABBYYEnginesPool(int enginesCount, string customerProjectId, int getEngineTimeout)
        {
            this.enginesCount = enginesCount;
            this.customerProjectId = customerProjectId ?? Data.Abbyy11Identifier;
            this.getEngineTimeout = getEngineTimeout;
        }

        public int AutoRecycleUsageCount { get; set; }

        /// <summary>
        /// A free engine, or a new one while fewer than the pool's count exist; waits up to the
        /// timeout for one to be released, then throws.
        /// </summary>
        public IEngine GetEngine()
        {
            lock (freeEngines)
            {
                DateTime until = DateTime.Now.AddMilliseconds(getEngineTimeout);
                while (freeEngines.Count == 0 && enginesMade >= enginesCount)
                {
                    int left = (int)(until - DateTime.Now).TotalMilliseconds;
                    if (left <= 0 || !Monitor.Wait(freeEngines, left))
                    {
                        throw new TimeoutException("No OCR engine was released in time.");
                    }
                }
                IEngine engine;
                if (freeEngines.Count > 0)
                {
                    engine = freeEngines.Dequeue();
                }
                else
                {
                    engine = new EngineLoader().GetEngineObject(customerProjectId);
                    enginesMade++;
                    usageCounts[engine] = 0;
                }
                usageCounts[engine]++;
                return engine;
            }
        }

        /// <summary>
        /// Gives an engine back; it is dropped instead when recycle or unload is asked for or when
        /// it has reached AutoRecycleUsageCount uses.
        /// </summary>
        public void ReleaseEngine(IEngine engine, bool recycle, bool unload)
        {
            if (engine == null)
            {
                return;
            }
            lock (freeEngines)
            {
                int used;
                usageCounts.TryGetValue(engine, out used);
                if (recycle || unload || (AutoRecycleUsageCount > 0 && used >= AutoRecycleUsageCount))
                {
                    usageCounts.Remove(engine);
                    enginesMade--;
                }
                else
                {
                    freeEngines.Enqueue(engine);
                }
                Monitor.Pulse(freeEngines);
            }
        }
    }
}
