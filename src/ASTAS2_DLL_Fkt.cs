/*
 * Loads a native library, looks up its init export and wraps it in a cdecl delegate; Free releases
 * the handle that Load stored, so Free expects Load to have run first.
 */
using System;
using System.Runtime.InteropServices;

public class ASTAS2_DLL_Fkt
{
    /// <summary>
    /// Static, so all instances share one handle, and a later Load overwrites it.
    /// </summary>
    private static IntPtr pDll;
    public ASTAS2_DLL_Fkt()
    {
    }

    public int Load()
    {
        int e = 0;

        pDll = NativeMethods.LoadLibrary("ASTAS2_DLL.DLL");

        IntPtr s = NativeMethods.GetProcAddress(pDll, "Astas2DllInit"); 

        // A zero address means the export was not found; Load returns 1 then, otherwise 0.
        if (s == IntPtr.Zero)
            return 1;
        else
        {
            Astas2DllInit Func = (Astas2DllInit)Marshal.GetDelegateForFunctionPointer(s, typeof(Astas2DllInit));
                        
            return e;
        }
    }

    public Boolean Free()
    {
        Boolean b = NativeMethods.FreeLibrary(pDll);
        return b;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    delegate Int32 Astas2DllInit();

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    delegate Int32 Astas2DllVersion();
}
