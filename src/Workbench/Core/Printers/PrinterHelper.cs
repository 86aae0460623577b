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
        /// Pointer to the memory of a global handle (a devmode).
        /// </summary>
        public static IntPtr GlobalLock(IntPtr hMem)
        {
            return NativeGlobalLock(hMem);
        }
    }
}
