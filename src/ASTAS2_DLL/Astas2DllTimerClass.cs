using System;
using System.Diagnostics;
using System.Threading;


namespace ASTAS2_DLL
{
    public class Astas2DllTimerClass
    {
        private const bool _DEBUGVIEW = true;
        //
        static TimerCallback cbWaitTimer;
        static Timer WaitTimer;
        private static readonly object WaitTimerLock = new object();
        public static int WaitTimerState;
        //
        public const int WAIT_TIMER_STOP = 0;
        public const int WAIT_TIMER_RUN = 1;

        public Astas2DllTimerClass()
        {

        }
        ///////////////////////////////////////////////////////////////////////////////
        public void WaitStart(UInt16 u16Time)          //3000=3sec
        {
            lock (WaitTimerLock)
            {
                cbWaitTimer = new TimerCallback(ProcessWaitTimerEvent);
                object[] holder = new object[1];
                WaitTimer = new Timer(cbWaitTimer, holder, Timeout.Infinite, 1);
                holder[0] = WaitTimer;
                WaitTimerState = WAIT_TIMER_RUN;
                WaitTimer.Change(u16Time, 1);
            }
        }
        ///////////////////////////////////////////////////////////////////////////////
        public int WaitStatus()
        {
            return WaitTimerState;
        }
        ///////////////////////////////////////////////////////////////////////////////
        public void WaitStop()
        {
            try
            {
                WaitTimer.Change(-1, -1);
                WaitTimerState = WAIT_TIMER_STOP;
            }
            catch (Exception ex)
            {
#if DEBUG
                Debug.WriteLine("*** WaitStop-Exception -> " + ex.ToString());
#endif
            }
        }
        ///////////////////////////////////////////////////////////////////////////////
        private void ProcessWaitTimerEvent(object obj)
        {
            try
            {
                Timer t = (Timer)((object[])obj)[0];
                lock (WaitTimerLock)
                {
                    if (t == WaitTimer)
                    {
                        WaitTimerState = WAIT_TIMER_STOP;
                    }
                }
                t.Change(-1, -1);
                t.Dispose();
            }
            catch (Exception ex)
            {
#if DEBUG
                Debug.WriteLine("*** ProcessWaitTimerEvent-Exception -> " + ex.ToString());
#endif
            }
        }

    }
}
