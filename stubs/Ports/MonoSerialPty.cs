// Serial port on a pseudo-terminal under Mono (the serial stand-in stubs/SerialNode is one).
//
// Mono 6.8 (as in Debian) sets DTR and RTS in SerialPort.Open through its native set_signal, which
// asks the line state with TIOCMGET first. A pseudo-terminal has no modem lines: Linux before 5.13
// answered EINVAL, which Mono lets pass; from 5.13 on it answers ENOTTY, and Open throws
// "Inappropriate ioctl for device". So, under Mono on Unix, set_signal is bound once, when this
// assembly is loaded, to a native function of the same library that returns 0: DTR and RTS stay
// as the kernel set them at open (Handshake.None, DtrEnable/RtsEnable unused by the library),
// everything else of SerialPort is unchanged. Windows and .NET are not touched.

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AstasSim
{
    internal static class MonoSerialPty
    {
        [DllImport("__Internal")]
        private static extern void mono_dllmap_insert(IntPtr assembly, string dll, string func, string tdll, string tfunc);

        [ModuleInitializer]
        internal static void Init()
        {
            if (Type.GetType("Mono.Runtime") == null || Environment.OSVersion.Platform != PlatformID.Unix) return;
            try
            {
                mono_dllmap_insert(IntPtr.Zero, "MonoPosixHelper", "set_signal", "MonoPosixHelper", "Mono_Posix_Stdlib_EXIT_SUCCESS");
            }
            catch (Exception)
            {
            }
        }
    }
}

namespace System.Runtime.CompilerServices
{
    // not in net48: the compiler only needs the name
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}
