// Stand-in part: one CAN adapter's connection to the simulated node (stubs/Node/SimNode.cs). No
// bus exists here; the PCAN and Systec stand-ins each own one port and hand their frames to it.

using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace AstasSim
{
    public struct SimCanFrame
    {
        public uint Id;
        public byte Len;
        public byte[] Data;     // always 8 bytes
        public long DueTicks;   // Stopwatch ticks from which the frame may be read
        public uint TimeMs;     // receive time stamp in ms
    }

    /// <summary>
    /// The receive side of one adapter: frames from the node wait here until read. A reply is
    /// readable only ReplyDelayMs after the request was written, as on a real bus, where a node
    /// takes a moment to answer; the DLL's reader sleeps 10 ms between frames anyway, so a steady
    /// exchange is not slowed by it.
    /// </summary>
    public class SimCanPort
    {
        public const int ReplyDelayMs = 5;

        private static readonly Stopwatch clock = Stopwatch.StartNew();
        private readonly Queue<SimCanFrame> rx = new Queue<SimCanFrame>();
        private readonly object sync = new object();

        /// <summary>Bit rate as the program's CAN_BAUD_* / NODE_BAUD_* code (0=1M ... 8=10k).</summary>
        public int BaudCode { get; private set; }
        public bool IsOpen { get; private set; }
        internal long LastHeartbeatTicks;

        public static uint NowMs => (uint)clock.ElapsedMilliseconds;

        public void Open(int baudCode)
        {
            lock (sync) { rx.Clear(); BaudCode = baudCode; IsOpen = true; LastHeartbeatTicks = clock.ElapsedTicks; }
        }

        public void Close()
        {
            lock (sync) { rx.Clear(); IsOpen = false; }
        }

        public void Clear()
        {
            lock (sync) rx.Clear();
        }

        /// <summary>Sends one frame from the adapter to the bus, i.e. to the simulated node.</summary>
        public void Send(uint id, byte len, byte[] data)
        {
            if (!IsOpen) return;
            byte[] d = new byte[8];
            if (data != null) Array.Copy(data, d, Math.Min(8, data.Length));
            SimNode.Instance.CanReceive(this, id, Math.Min(len, (byte)8), d);
        }

        /// <summary>Called by the node: queues a frame for the adapter to read.</summary>
        internal void Deliver(uint id, byte len, byte[] data)
        {
            var f = new SimCanFrame
            {
                Id = id,
                Len = len,
                Data = (byte[])data.Clone(),
                DueTicks = clock.ElapsedTicks + ReplyDelayMs * Stopwatch.Frequency / 1000,
            };
            lock (sync) rx.Enqueue(f);
        }

        /// <summary>Takes the next frame that may be read now; false if there is none.</summary>
        public bool TryReceive(out SimCanFrame frame)
        {
            frame = default(SimCanFrame);
            if (!IsOpen) return false;
            SimNode.Instance.CanPoll(this);
            lock (sync)
            {
                if (rx.Count == 0 || rx.Peek().DueTicks > clock.ElapsedTicks) return false;
                frame = rx.Dequeue();
                frame.TimeMs = NowMs;
                return true;
            }
        }

        internal static long Ticks => clock.ElapsedTicks;
    }
}
