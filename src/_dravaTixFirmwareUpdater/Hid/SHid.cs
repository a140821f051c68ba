using System;
using System.Runtime.InteropServices;

namespace _dravaTixFirmwareUpdater.Hid
{
    /// <summary>
    /// The HID layer of the vendor's native library. It holds one found and one open device:
    /// findHid picks the device, open_Hid opens it, and the reads, writes and getType act on it.
    /// </summary>
    public static class SHid
    {
        [DllImport("dravaTixFirmwareUpdaterTools.dll", EntryPoint = "find_hid")]
        public static extern bool findHid(UInt16 vid, UInt16 pid);

        [DllImport("dravaTixFirmwareUpdaterTools.dll", EntryPoint = "open_hid")]
        public static extern bool open_Hid();

        /// <summary>
        /// Returns 1 when the report was sent.
        /// </summary>
        [DllImport("dravaTixFirmwareUpdaterTools.dll", EntryPoint = "write_ds4_hid")]
        public static extern int writeDS4Hid(Byte[] buffer, UInt32 length, UInt32 type);

        /// <summary>
        /// Returns 0 when a report was read into buffer.
        /// </summary>
        [DllImport("dravaTixFirmwareUpdaterTools.dll", EntryPoint = "read_ds4_hid")]
        public static extern int readDS4Hid(Byte[] buffer, UInt32 length);

        [DllImport("dravaTixFirmwareUpdaterTools.dll", EntryPoint = "read_hid")]
        public static extern int readHid(Byte[] buffer, UInt32 length);

        /// <summary>
        /// Board type of the open device in update mode; 200 is a V2 board.
        /// </summary>
        [DllImport("dravaTixFirmwareUpdaterTools.dll", EntryPoint = "get_type")]
        public static extern UInt32 getType();
    }
}
