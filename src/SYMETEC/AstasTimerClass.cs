/*
 * Provides a single one-shot wait timer that all instances share through static fields. WaitStart
 * arms it, the thread-pool callback marks it stopped, and callers poll WaitStatus for
 * WAIT_TIMER_RUN or WAIT_TIMER_STOP.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace SYMETEC
{
    using U8 = System.Byte;
    using U16 = System.UInt16;
    using U32 = System.UInt32;
    using U64 = System.UInt64;
    using S8 = System.SByte;
    using S16 = System.Int16;
    using S32 = System.Int32;
    using S64 = System.Int64;
    using F64 = System.Double;

    public class AstasTimerClass
    {
        ///////// Async Wait-Timer /////////
        static TimerCallback cbWaitTimer; //delegate
        static System.Threading.Timer WaitTimer;
        public static int WaitTimerState = 0;
        public const int WAIT_TIMER_STOP = 0;
        public const int WAIT_TIMER_RUN = 1;

        public AstasTimerClass()
        {
        }

        /// <summary>
        /// Fires once after u16Time ms (at most 65535).
        /// </summary>
        public void WaitStart(UInt16 u16Time)
        {
            // Starting again disposes any previous timer first. The new timer is created disabled
            // and only started by Change after holder[0] holds it, so the callback always finds
            // its own timer in the state array.
            lock (typeof(AstasTimerClass))
            {
                if (WaitTimer != null) WaitTimer.Dispose();
                cbWaitTimer = new TimerCallback(ProcessWaitTimerEvent);
                System.Threading.Timer[] holder = new System.Threading.Timer[1];
                WaitTimer = new System.Threading.Timer(cbWaitTimer, holder, Timeout.Infinite, Timeout.Infinite);
                holder[0] = WaitTimer;
                WaitTimerState = AstasTimerClass.WAIT_TIMER_RUN;
                WaitTimer.Change(u16Time, Timeout.Infinite);
            }
        }

        public int WaitStatus()
        {
            return WaitTimerState;
        }

        /// <summary>
        /// Halts the current timer without changing WaitTimerState. It needs a prior WaitStart,
        /// because WaitTimer starts out null.
        /// </summary>
        public void WaitStop()
        {
            WaitTimer.Change(-1, -1);
        }

        private void ProcessWaitTimerEvent(object obj)
        {
            System.Threading.Timer t = ((System.Threading.Timer[])obj)[0];
            lock (typeof(AstasTimerClass))
            {
                //stop and release
                if (t == WaitTimer)
                {
                    WaitTimer.Change(-1, -1);
                    WaitTimer.Dispose();
                    WaitTimerState = AstasTimerClass.WAIT_TIMER_STOP;
                }
            }
        }
    }
}
