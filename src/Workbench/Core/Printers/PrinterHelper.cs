using System;
using System.Runtime.InteropServices;
using Garderio.PrinterSDK;

namespace Workbench.Core.Printers
{
    public static class PrinterHelper
    {
        [DllImport("kernel32.dll", EntryPoint = "GlobalLock")]
        private static extern IntPtr NativeGlobalLock(IntPtr hMem);

        /// <summary>
        /// Version of the driver installed for the printer's queue (empty when unknown).
        /// </summary>
        public static object GetDriverVersion(IWorkbenchPrinter printer)
        {
            return new PrinterInfo(printer.InstalledName).DriverVersion ?? string.Empty;
        }

        /// <summary>
        /// Pointer to the memory of a global handle (a devmode). Where kernel32 is missing, handles are
        /// plain pointers, which lock to themselves.
        /// </summary>
        public static IntPtr GlobalLock(IntPtr hMem)
        {
            try
            {
                return NativeGlobalLock(hMem);
            }
            catch (Exception e) when (e is DllNotFoundException || e is EntryPointNotFoundException)
            {
                return hMem;
            }
        }
    }
}
