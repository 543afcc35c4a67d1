// Stand-in for the Windows factories of Usb.Net and Hid.Net (namespaces Usb.Net.Windows and
// Hid.Net.Windows; their parents Usb.Net and Hid.Net come with them): no USB device exists here.
// Register adds a factory for the simulated device of DeviceNet.cs to DeviceManager.Current.

using Device.Net;

namespace Usb.Net.Windows
{
    public static class WindowsUsbDeviceFactory
    {
        public static void Register(DebugLogger logger, DebugTracer tracer)
        {
            DeviceManager.Current.DeviceFactories.Add(new SimDeviceFactory(DeviceType.Usb));
        }
    }
}

namespace Hid.Net.Windows
{
    public static class WindowsHidDeviceFactory
    {
        public static void Register(DebugLogger logger, DebugTracer tracer)
        {
            DeviceManager.Current.DeviceFactories.Add(new SimDeviceFactory(DeviceType.Hid));
        }
    }
}
