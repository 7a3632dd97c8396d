using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace DalvaBex.DMX
{
    /// <summary>
    /// The calls into the native driver library of the USB-DMX interfaces (usbdmx.dll on Windows,
    /// libusbdmx.so elsewhere).
    /// </summary>
    internal static class UsbDmx
    {
        public const Int32 Channels = 512;

        private const String Library = "usbdmx";
        private const Int32 SerialLength = 16;
        private const Int32 MaxInterfaces = 32;

        /// <summary>
        /// Writes the serials of up to maxCount connected interfaces, 16 characters each, one after
        /// the other into serials and returns how many it wrote.
        /// </summary>
        [DllImport(Library, EntryPoint = "usbdmx_list")]
        private static extern Int32 List(Byte[] serials, Int32 maxCount);

        /// <summary>
        /// Returns the version number of the interface, or -1 if it is not connected.
        /// </summary>
        [DllImport(Library, EntryPoint = "usbdmx_version")]
        public static extern Int32 GetVersion(String serial);

        /// <summary>
        /// Links the interface to the two 512-byte buffers, which must stay where they are until
        /// the link is closed: the driver sends output to the interface and writes the DMX input
        /// that it receives into input.
        /// </summary>
        [DllImport(Library, EntryPoint = "usbdmx_open")]
        public static extern Boolean Open(String serial, IntPtr output, IntPtr input);

        /// <summary>
        /// Ends the link; once it returns, the driver no longer touches the link's buffers.
        /// </summary>
        [DllImport(Library, EntryPoint = "usbdmx_close")]
        public static extern Boolean Close(String serial);

        [DllImport(Library, EntryPoint = "usbdmx_set_mode")]
        public static extern Boolean SetMode(String serial, Int32 mode);

        public static List<String> ListSerials()
        {
            Byte[] buffer = new Byte[MaxInterfaces * SerialLength];
            Int32 count = List(buffer, MaxInterfaces);
            List<String> serials = new List<String>();
            for (Int32 i = 0; i < count; i++)
            {
                serials.Add(Encoding.ASCII.GetString(buffer, i * SerialLength, SerialLength));
            }
            return serials;
        }
    }
}
