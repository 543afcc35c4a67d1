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
            cbWaitTimer = new TimerCallback(ProcessWaitTimerEvent);
            WaitTimer = new Timer(cbWaitTimer, null, u16Time, 1);
            WaitTimerState = WAIT_TIMER_RUN;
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
                WaitTimer.Change(-1, -1);
                WaitTimer.Dispose();
                WaitTimerState = WAIT_TIMER_STOP;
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
