/*
 * Talks to a HID device found by vendor id 0x054C and product id 0x05C4, sending command byte
 * arrays through SHid with a bounded number of retries and reading back the replies. Version
 * lookups run on a new thread and report through a callback. The callback is called at most once,
 * and only after a matching reply; if every try fails, it is never called. The Bluetooth variant
 * sends an empty write and hands the raw reply buffer to its callback without parsing it.
 */
using System;
using _dravaTixFirmwareUpdater.GamePad;
using _dravaTixFirmwareUpdater.Others;
using System.Threading;

namespace _dravaTixFirmwareUpdater.Hid
{
    public static class DS4
    {
        public static UInt32 length = 32;
        public static UInt32 Bluetooth_type = 0;

        public static Byte[] version_CMD = { 0x05, 0x66, 0xaa, 0x00, 0x21, 0x01 };

        public static void findDS4AndVersion(FindedDS4GamePadDelegate block)
        {

            // The delegate goes in as the thread's start argument and is cast back in start,
            // because a parameterized thread start only takes an object.
            Thread thread = new Thread(start);
            thread.Start(block);


        }

        private static void start(object block)
        {

            findHIDWithVIDPID(0x054C, 0x05C4, (FindedDS4GamePadDelegate)block);

        }

        private static void findHIDWithVIDPID(UInt16 vid, UInt16 pid, FindedDS4GamePadDelegate block)
        {

            if (SHid.findHid(vid, pid) && SHid.open_Hid())
            {
                int tryCount = 50;
                while (tryCount > 0)
                {
                    tryCount--;

                    // A write counts as sent when it returns 1, but the read below counts as
                    // successful when it returns 0.
                    if (SHid.writeDS4Hid(version_CMD, length, 0) == 1)
                    {
                        Byte[] buffer = new Byte[64];
                        // Byte 1 must echo 0x66, the second byte of version_CMD, so any other
                        // reply is skipped and the loop tries again.
                        if (SHid.readDS4Hid(buffer, (UInt32)buffer.Length) == 0 && buffer[1] == 0x66)
                        {
                            GamePadDetailsBase gamepad = Tools.gamepadWithBuf(buffer);
                            if (gamepad != null)
                            {
                                // The version is a little-endian count of hundredths, so bytes
                                // 0x2C and 0x01 give 300, which is stored as 3.0.
                                gamepad.Version = (UInt16)(buffer[6] | buffer[7] << 8) * 0.01f;
                                gamepad.Beta = buffer[8];
                                if (gamepad.pid() == Data.Const.SN30Plus || gamepad.pid() == Data.Const.SF30PRO_PID || gamepad.pid() == Data.Const.SN30PRO_PID)
                                {
                                    // Only these three models get a boot version, taken from bytes
                                    // 10 and 11.
                                    gamepad.bootVersion = buffer[10] | buffer[11] << 8;
                                }
                                block(gamepad);
                                break;
                            }
                        }
                    }
                }
            }
        }




        public static Byte[] boot_CMD = { 0x05, 0x66, 0xaa, 0x00, 0x50, 0x01 };

        public static void DS4Boot()
        {

            if (SHid.findHid(0x054C, 0x05C4) && SHid.open_Hid())
            {


                int tryCount = 10;
                while (tryCount > 0)
                {
                    tryCount--;

                    // The loop stops at the first write that returns 1, and no reply is read.
                    if (SHid.writeDS4Hid(boot_CMD, length, 0) == 1)
                    {
                        break;
                    }

                }


            }
        }


        public static Boolean findDS4GamePad()
        {
            if (SHid.findHid(0x054C, 0x05C4))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 因为蓝牙状态和有线状态收到的数据不一样，所以需要写一个单独的方法来读取
        /// </summary>
        /// <param name="block"></param>
        public static void findDS4_ZeroBluetoothAndVersion(FindedDS4GamePad_ZeroBluetoothDelegate block)
        {

            Thread thread = new Thread(startThread);
            thread.Start(block);


        }

        private static void startThread(object block)
        {

            findHIDWithVIDPID_ZeroBluetooth(0x054C, 0x05C4, (FindedDS4GamePad_ZeroBluetoothDelegate)block);

        }

        private static void findHIDWithVIDPID_ZeroBluetooth(UInt16 vid, UInt16 pid, FindedDS4GamePad_ZeroBluetoothDelegate block)
        {

            if (SHid.findHid(vid, pid) && SHid.open_Hid())
            {
                int tryCount = 10;
                while (tryCount > 0)
                {
                    tryCount--;

                    if (SHid.writeDS4Hid(null, 0, Bluetooth_type) == 1)
                    {
                        Byte[] buffer = new Byte[547];
                        // Unlike the wired path, no header byte is checked, so any successful read
                        // is passed to the callback as it is.
                        if (SHid.readDS4Hid(buffer, (UInt32)buffer.Length) == 0)
                        {
                            block(buffer);
                            break;
                        }
                    }
                }
            }
        }

    }
}
