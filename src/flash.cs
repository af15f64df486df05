/*
 * Declares C-convention entry points in two native libraries that report device presence, firmware
 * version and keyboard type; Main calls getKeyboardType twice, printing the first result and
 * deleting two effect scripts when the second equals 3.
 */
using System.Runtime.InteropServices;

namespace checkkb
{
    class flash
    {

        [DllImport("ODMLibrary.dll",CallingConvention = CallingConvention.Cdecl)]
        public static extern bool ODM_getDevice();
        [DllImport("ODMLibrary.dll",CallingConvention = CallingConvention.Cdecl)]
        public static extern string ODM_getFWVersion();
        [DllImport("MathLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool OEM_GetDevice();
        /// <summary>
        /// The caller allocates the byte array, and only the array is passed, with no separate
        /// length.
        /// </summary>
        [DllImport("MathLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void getFirmwareVersion(byte[] fwver);
        [DllImport("MathLibrary.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int getKeyboardType();
    }
}
