/*
 * Signals a ManualResetEvent once a timeout elapses. TimeoutEvent starts a System.Threading.Timer
 * whose callback runs on a thread-pool thread, sets m_IsTimeout and sets the shared event so that
 * a thread waiting on it wakes. TimerState is passed to the timer as its state object and then
 * receives a reference to that timer. The timer keeps firing every m_Timeout milliseconds until
 * Dispose stops it.
 */
using System;
using System.Threading;

namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
    /// <summary>
    /// Timerを保持するクラスです。
    /// </summary>
    class TimerState
    {
        public System.Threading.Timer timer;   // インスタンス変数
    }

    /// <summary>
    /// タイムアウト時にManualResetEventをセットするクラスです。
    /// </summary>
    class TimeoutEvent
    {
        public int m_Timeout;
        public System.Threading.ManualResetEvent m_MREvent;
        public bool m_IsTimeout;
        protected System.Threading.Timer m_Timer;

        public TimeoutEvent()
        {
            m_Timeout = 0;
            m_MREvent = null;
            m_Timer = null;
            m_IsTimeout = false;
        }

        public void Dispose()
        {
            if (null != m_Timer)
            {
                m_Timer.Dispose();
                m_Timer = null;
            }
        }

        public TimeoutEvent(ref ManualResetEvent mrEvent, int timeout)
        {
            m_Timeout = timeout;
            m_MREvent = mrEvent;
            m_IsTimeout = false;

            // A timeout of 0 starts a timer that fires once, immediately, because a period of 0
            // disables repeating. A negative timeout starts no timer, so m_IsTimeout stays false.
            if(m_Timeout >= 0)
            {
                TimerState ts = new TimerState();
                m_Timer = new System.Threading.Timer(new TimerCallback(TimeoutCallback), ts, m_Timeout, m_Timeout);
                if(m_Timer != null)
                {
                    ts.timer = m_Timer;
                }
            }
        }

        public void TimerStart()
        {
            // Unlike the constructor, this test excludes zero, so TimerStart with a timeout of 0
            // starts no timer.
            if(m_Timeout > 0)
            {
                TimerState ts = new TimerState();
                m_Timer = new System.Threading.Timer(new TimerCallback(TimeoutCallback), ts, m_Timeout, m_Timeout);
                if(m_Timer != null)
                {
                    ts.timer = m_Timer;
                }
            }
        }
        // スレッドプール用コールバックメソッド
        protected void TimeoutCallback(System.Object threadState)
        {
            TimerState ts = (TimerState)threadState;

            m_IsTimeout = true;
            // Set is skipped when no event was supplied, or when the event's handle is the
            // invalid-handle value -1.
            if((null != m_MREvent) &&
               (new IntPtr(-1) != m_MREvent.Handle))
            {
                m_MREvent.Set();
            }
        }
    }
}
