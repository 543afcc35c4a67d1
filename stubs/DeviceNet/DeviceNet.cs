// Stand-in for the Device.Net library (namespace Device.Net): no USB device exists here; one
// simulated device (VID 0x04D8, PID 0xFF63) stands for the amplifier and hands the 64-byte frames
// written to it to the simulated node in stubs/Node. Only the members that
// src/ASTAS2_DLL/Astas2DllUsbHidClass.cs and src/SYMETEC/Device_Frm.cs use, written from those
// uses. The device is found only while a factory is registered (Usb.Net.Windows /
// Hid.Net.Windows, WindowsFactories.cs).

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;
using AstasSim;

namespace Device.Net
{
    /// <summary>Passed to the factories' Register; logs nothing here.</summary>
    public class DebugLogger { }

    /// <summary>Passed to the factories' Register; traces nothing here.</summary>
    public class DebugTracer { }

    public enum DeviceType { Usb, Hid }

    public class FilterDeviceDefinition
    {
        public DeviceType? DeviceType { get; set; }
        public uint? VendorId { get; set; }
        public uint? ProductId { get; set; }
        public string Label { get; set; }
    }

    public class ConnectedDeviceDefinition
    {
        public string DeviceId { get; set; }
        public DeviceType DeviceType { get; set; }
        public uint? VendorId { get; set; }
        public uint? ProductId { get; set; }
        public string Manufacturer { get; set; }
        public string ProductName { get; set; }
        public string SerialNumber { get; set; }
        public string Label { get; set; }
    }

    /// <summary>What a read returns: the bytes read (none if nothing came).</summary>
    public struct ReadResult
    {
        public ReadResult(byte[] data) { Data = data ?? new byte[0]; }

        public byte[] Data { get; }
        public int BytesRead => Data.Length;

        public static implicit operator byte[](ReadResult r) => r.Data;
    }

    public interface IDevice : IDisposable
    {
        bool IsInitialized { get; }
        string DeviceId { get; }
        ConnectedDeviceDefinition ConnectedDeviceDefinition { get; }
        Task InitializeAsync();
        Task WriteAsync(byte[] data);
        Task<ReadResult> ReadAsync();
        Task<ReadResult> WriteAndReadAsync(byte[] data);
        void Close();
    }

    public interface IDeviceFactory
    {
        DeviceType DeviceType { get; }
        IEnumerable<IDevice> GetDevices(FilterDeviceDefinition filter);
    }

    public class DeviceManager
    {
        public static DeviceManager Current { get; } = new DeviceManager();

        /// <summary>The registered factories; the program empties it with RemoveRange.</summary>
        public List<IDeviceFactory> DeviceFactories { get; } = new List<IDeviceFactory>();

        /// <summary>All devices that a registered factory finds for one of the filters, each once.</summary>
        public Task<List<IDevice>> GetDevicesAsync(IList<FilterDeviceDefinition> filters)
        {
            var found = new List<IDevice>();
            var ids = new HashSet<string>();
            foreach (var filter in filters ?? new FilterDeviceDefinition[0])
                foreach (var factory in DeviceFactories.ToArray())
                {
                    if (filter.DeviceType.HasValue && filter.DeviceType.Value != factory.DeviceType) continue;
                    foreach (var d in factory.GetDevices(filter))
                        if (ids.Add(d.DeviceId)) found.Add(d);
                }
            return Task.FromResult(found);
        }
    }

    /// <summary>The factory behind WindowsUsbDeviceFactory / WindowsHidDeviceFactory.</summary>
    internal class SimDeviceFactory : IDeviceFactory
    {
        public SimDeviceFactory(DeviceType type) { DeviceType = type; }

        public DeviceType DeviceType { get; }

        public IEnumerable<IDevice> GetDevices(FilterDeviceDefinition filter)
        {
            if ((!filter.VendorId.HasValue || filter.VendorId.Value == SimUsbDevice.VID) &&
                (!filter.ProductId.HasValue || filter.ProductId.Value == SimUsbDevice.PID))
                yield return new SimUsbDevice(DeviceType);
        }
    }

    /// <summary>
    /// The simulated amplifier on USB. A write hands the 64-byte frame to the node; the next read
    /// returns the node's reply, readable a few ms after the write, as a device takes a moment
    /// to answer. With nothing pending a read waits up to 100 ms and returns no bytes.
    /// </summary>
    internal class SimUsbDevice : IDevice
    {
        public const uint VID = 0x04D8;
        public const uint PID = 0xFF63;
        public const int FrameLen = 64;
        private const int ReplyDelayMs = 5;
        private const int ReadTimeoutMs = 100;

        private readonly object sync = new object();
        private byte[] reply;
        private long replyDue;
        private static readonly Stopwatch clock = Stopwatch.StartNew();

        public SimUsbDevice(DeviceType type)
        {
            DeviceId = @"\\?\usb#vid_04d8&pid_ff63#sim0001#{3c1f5d2e-8a47-4b6c-9e10-5a7d2c4b8f61}";
            ConnectedDeviceDefinition = new ConnectedDeviceDefinition
            {
                DeviceId = DeviceId,
                DeviceType = type,
                VendorId = VID,
                ProductId = PID,
                Manufacturer = "Simulated",
                ProductName = "Simulated amplifier",
                SerialNumber = "sim0001",
            };
        }

        public bool IsInitialized { get; private set; }
        public string DeviceId { get; }
        public ConnectedDeviceDefinition ConnectedDeviceDefinition { get; }

        public Task InitializeAsync()
        {
            IsInitialized = true;
            return Task.CompletedTask;
        }

        public Task WriteAsync(byte[] data)
        {
            if (!IsInitialized) throw new InvalidOperationException("Device not initialized");
            byte[] frame = new byte[FrameLen];
            if (data != null) Array.Copy(data, frame, Math.Min(FrameLen, data.Length));
            byte[] r = SimNode.Instance.HandleFrame(frame);
            lock (sync)
            {
                reply = r;
                replyDue = clock.ElapsedMilliseconds + ReplyDelayMs;
            }
            return Task.CompletedTask;
        }

        public async Task<ReadResult> ReadAsync()
        {
            if (!IsInitialized) throw new InvalidOperationException("Device not initialized");
            long end = clock.ElapsedMilliseconds + ReadTimeoutMs;
            while (true)
            {
                lock (sync)
                {
                    if (reply != null && clock.ElapsedMilliseconds >= replyDue)
                    {
                        byte[] r = reply;
                        reply = null;
                        return new ReadResult(r);
                    }
                }
                if (clock.ElapsedMilliseconds >= end) return new ReadResult(new byte[0]);
                await Task.Delay(1).ConfigureAwait(false);
            }
        }

        public async Task<ReadResult> WriteAndReadAsync(byte[] data)
        {
            await WriteAsync(data).ConfigureAwait(false);
            return await ReadAsync().ConfigureAwait(false);
        }

        public void Close() { IsInitialized = false; }

        public void Dispose() { Close(); }
    }
}
