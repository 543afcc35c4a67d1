/*
 * Polls the active communication link in a repeating background loop. ThreadTaskStart picks the
 * interval from the current port and starts a short-lived thread whose only job is to launch
 * ReadTimerAsync on the thread pool. That loop calls ProcessReadTimer, sleeps and repeats, while
 * ProcessReadTimer hands each tick to the CAN, serial or USB HID reader, or stops polling once the
 * link reports disconnected. Stopping works through bReadTimer and a generation counter, both
 * checked after each sleep. All state is static, so instances share one loop and the device
 * objects from the latest constructor call.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Threading;
using System.Threading.Tasks;
using Device.Net;

namespace ASTAS2_DLL
{
    ///////////////////////////////////////////////////////////////////////////////
    public class Astas2DllThreadClass
    {
        private const bool _DEBUGVIEW = false;
        private const bool _DEBUGVIEW2 = false;
        //
        private static Astas2DllCanClass _cCan = null;
        private static Astas2DllSerialClass _cSerial = null;
        private static Astas2DllUsbHidClass _cUsbHid = null;
        private static Astas2DllCommuClass _cCommu = null;
        //
        private static System.Threading.Thread Trd;
        //		
        public static int TrdReadState;
        //
        private static int iReadTime;
        //
        private static bool bReadTimer = false;
        /// <summary>
        /// Raised by each stop; a loop started earlier holds the old value and exits at its next
        /// check even after bReadTimer is true again.
        /// </summary>
        private static int iReadGeneration = 0;

        public const int THREAD_NO_ERR = 0;
        public const int THREAD_ERR = 1;

        public const int THREAD_STATE_STOP = 0;
        public const int THREAD_STATE_RUN = 1;
        public const int THREAD_STATE_PAUSE = 2;

        /// <summary>
        /// Poll intervals in milliseconds for each port type.
        /// </summary>
        public const int THREAD_READ_TIME_CAN = 10;
        public const int THREAD_READ_TIME_SERIAL = 100;
        public const int THREAD_READ_TIME_USB = 10;


        /// <summary>
        /// Stores the device objects in static fields, so the most recently constructed instance
        /// supplies the objects every loop uses, and records the state as stopped.
        /// </summary>
        public Astas2DllThreadClass(Astas2DllCanClass Can, Astas2DllSerialClass Serial, Astas2DllUsbHidClass UsbHid, Astas2DllCommuClass Commu)
        {
            _cCan = Can;
            _cSerial = Serial;
            _cUsbHid = UsbHid;
            _cCommu = Commu;
            TrdReadState = THREAD_STATE_STOP;
        }
        ///////////////////////////////////////////////////////////////////////////////
        public void ReadTimerStart()
        {
            ThreadTaskStart();
            System.Threading.Thread.Sleep(50);
        }
        ///////////////////////////////////////////////////////////////////////////////
        public void ReadTimerStop()
        {
            ThreadTaskStop();
            System.Threading.Thread.Sleep(50);
        }
        ///////////////////////////////////////////////////////////////////////////////
        public int ReadTimerState()
        {
            return (TrdReadState);
        }
        ///////////////////////////////////////////////////////////////////////////////
        private static int ThreadTaskStart()
        {
            int iState = THREAD_NO_ERR;

            // If the port matches none of the three, iReadTime keeps its previous value.
            if (_cCommu.u32CommuPort == Astas2DllCommuClass.COMMU_PORT_CAN) { iReadTime = THREAD_READ_TIME_CAN; }
            if (_cCommu.u32CommuPort == Astas2DllCommuClass.COMMU_PORT_SERIAL) { iReadTime = THREAD_READ_TIME_SERIAL; }
            if (_cCommu.u32CommuPort == Astas2DllCommuClass.COMMU_PORT_USB_HID) { iReadTime = THREAD_READ_TIME_USB; }
            
            // A start while the state is RUN only changes iReadTime, and a loop already running
            // keeps the interval it captured.
            if (TrdReadState == THREAD_STATE_STOP)
            {
                Trd = new System.Threading.Thread(new System.Threading.ThreadStart(ReadTimerBegin));
                Trd.IsBackground = true;
                Trd.Start();
                TrdReadState = THREAD_STATE_RUN;
            }
            return (iState);
        }
        ///////////////////////////////////////////////////////////////////////////////
        private static int ThreadTaskStop()
        {
            int iState = THREAD_NO_ERR;

            // Example: a stop raises the generation from 0 to 1; the old loop, holding 0, breaks
            // after its current sleep, while a loop started later captures 1.
            bReadTimer = false;
            Interlocked.Increment(ref iReadGeneration);

            if (TrdReadState == THREAD_STATE_RUN)
            {
                Trd.Abort();
                TrdReadState = THREAD_STATE_STOP;
            }

            return (iState);
        }
        ///////////////////////////////////////////////////////////////////////////////
        private static void ReadTimerBegin()
        {
            // The thread returns right after queuing the task and setting bReadTimer; the polling
            // itself runs on a thread-pool thread.
            Task.Run(async () => { await ReadTimerAsync(ProcessReadTimer); });
            bReadTimer = true;
        }
        ///////////////////////////////////////////////////////////////////////////////
        private static async Task ReadTimerAsync(Action TimerFunc)
        {
            long ts_diff = 0;
            // Interval and generation are captured once, so later changes to iReadTime do not
            // reach this loop.
            int readTimeRun = iReadTime;
            int readGen = Volatile.Read(ref iReadGeneration);

            while (true)
            {
                long ts1 = DateTimeOffset.Now.ToUnixTimeMilliseconds();
                TimerFunc();
                long ts2 = DateTimeOffset.Now.ToUnixTimeMilliseconds();
                ts_diff = ts2 - ts1;
 
                System.Threading.Thread.Sleep(readTimeRun);

                // The exit check follows the sleep, so a stop takes effect up to one interval
                // later, after any poll in progress has finished.
                if (!bReadTimer || readGen != Volatile.Read(ref iReadGeneration))
                {
                    break;
                }
            }
        }
        ///////////////////////////////////////////////////////////////////////////////
        private static void ProcessReadTimer()
        {
            if (_cCommu.bCommuPortConnect)
            {
                if (_cCommu.u32CommuPort == Astas2DllCommuClass.COMMU_PORT_CAN) { CanThreadTask(); }
                if (_cCommu.u32CommuPort == Astas2DllCommuClass.COMMU_PORT_SERIAL) { SerialThreadTask(); }
                if (_cCommu.u32CommuPort == Astas2DllCommuClass.COMMU_PORT_USB_HID) { UsbHidThreadTask(); }
            }
            else
            {
                // Stopping from inside the loop ends it at its next check.
                ThreadTaskStop();
            }
        }
        ///////////////////////////////////////////////////////////////////////////////
        private static void CanThreadTask()
        {
            UInt32 u32Err = 0;

            _cCan.CanGetMessageFromDevice(ref u32Err);
        }
        ///////////////////////////////////////////////////////////////////////////////
        private static void SerialThreadTask()
        {
            // Reads only while a send is waiting for its reply and no read is already in progress.
            if (_cSerial.bSDOTx && !_cSerial.bSerialRxEmpty)
            {
                _cSerial.SerialGetMessageFromDevice();
            }
        }
        ///////////////////////////////////////////////////////////////////////////////
        private static void UsbHidThreadTask()
        {
            if (_cUsbHid.bSDOTx && !_cUsbHid.bUsbHidRxEmpty)
            {
                _cUsbHid.UsbHidGetMessageFromDevice();
            }
        }
    }
}
