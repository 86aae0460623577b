using System;
using System.Runtime.InteropServices;

namespace Workbench.Core.Printers
{
    [StructLayout(LayoutKind.Sequential)]
    public struct DevModeRect
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }

    /// <summary>
    /// The card-printer driver's private part of a devmode, behind the public DEVMODE.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct PrivateDevMode
    {
        public uint dwSignature;
        public uint dwStateFlag1;
        public uint dwStateFlag2;
        /// <summary>0x8: print the resin areas below; 0x100: resin areas set by the application.</summary>
        public uint dwStateFlag3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public DevModeRect[] rcResinRect1;
    }

    /// <summary>
    /// Reads and writes the private devmode of a card-printer driver in a locked devmode block.
    /// </summary>
    public class GarderioDevmode
    {
        /// <summary>"GARD": marks the private devmode of the card-printer driver.</summary>
        public const uint Signature = 0x44524147;
        private const int SizeFieldOffset = 68;

        public PrivateDevMode PrivateDevMode;

        public void ReadGarderioPrivateDevmode(IntPtr devMode)
        {
            PrivateDevMode = (PrivateDevMode)Marshal.PtrToStructure(PrivatePart(devMode), typeof(PrivateDevMode));
            if (PrivateDevMode.dwSignature != Signature)
                throw new NonGarderioDevmodeDetectedException();
        }

        public void WriteGarderioPrivateDevmode(IntPtr devMode)
        {
            Marshal.StructureToPtr(PrivateDevMode, PrivatePart(devMode), false);
        }

        /// <summary>
        /// The private part starts dmSize bytes into the DEVMODE and is dmDriverExtra bytes long.
        /// </summary>
        private static IntPtr PrivatePart(IntPtr devMode)
        {
            if (devMode == IntPtr.Zero) throw new NonGarderioDevmodeDetectedException();
            int size = (ushort)Marshal.ReadInt16(devMode, SizeFieldOffset);
            int extra = (ushort)Marshal.ReadInt16(devMode, SizeFieldOffset + 2);
            if (extra < Marshal.SizeOf(typeof(PrivateDevMode))) throw new NonGarderioDevmodeDetectedException();
            return devMode + size;
        }
    }

    public class NonGarderioDevmodeDetectedException : Exception
    {
        public NonGarderioDevmodeDetectedException()
            : base("The devmode does not belong to a card-printer driver.")
        {
        }
    }
}
